/*
 * Fills the form's row objects for one screen: the main record from the main data source, plus
 * three lookup records from their own data sources filtered by parameter values (PAR_Rok_S,
 * PAR_KRST, PAR_DSP, PAR_SyRodzWNP). Update handlers are unregistered at the start and registered
 * again before each return. In create mode with RowNumber 0 the main record is blanked instead of
 * read, while the three lookups are queried the same way in both branches. False is returned only
 * when the main data source is null or lacks the requested row, and two flags record whether the
 * rate lookup and the WNP-type lookup found a row.
 */
using System.Data;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.Flow;
using KMPRuntime.Database;

namespace ZenteNor.P_F4_Wartosci_ZV
{
	public partial class P_F4_Wartosci_ZV:Form, ZenteNor.AllPrograms.IP_F4_Wartosci_ZV
	{
		/// <summary>Metoda inicjalizujaca wszystkie dane dla tabel wykorzystywanych w ekranie</summary>
		private bool DataInitialize(int RowNumber) {
            // The many field assignments below run while the update handlers are detached; every
            // exit path of this method calls RegisterUpdateHandlers to attach them again, so any
            // new return added here must do the same.
            UnregisterUpdateHandlers();
            // The existing row is read unless both conditions hold: create mode and RowNumber 0.
            // For example, create mode with RowNumber 3 still reads row 3, and non-create mode
            // with RowNumber 0 reads row 0; only create mode with row 0 takes the blank-record
            // branch.
            if (!executionControl.IsCreateMode || RowNumber != 0) {
                // Identities of all four row objects are cleared before anything is read, so on
                // either early false return below they are left with no identity rather than the
                // one from a previous load.
                tableAMNKaSTra.ResetIdentity();
                tableAMParAmorLink38.ResetIdentity();
                tableStAmorLink198.ResetIdentity();
                tableAMRodzWNPLink209.ResetIdentity();
                // With no main data source bound there is nothing to read; handlers are restored
                // and false tells the caller the load failed.
                if (this.DataSourcetableAMNKaSTra == null) {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                // A RowNumber with no row in the source takes the same failure path, leaving the
                // main record's field values untouched by this call.
                if (this.DataSourcetableAMNKaSTra.HasRow(RowNumber) == false) {
                    this.RegisterUpdateHandlers();
                    return false;
                }
                // Each Read call copies one column from this single DataRowView into the matching
                // member of tableAMNKaSTra, starting with the identity.
                DataRowView L_DataRow = this.DataSourcetableAMNKaSTra.ReadRow(RowNumber);
                tableAMNKaSTra.ReadIdentity(L_DataRow);
                tableAMNKaSTra.ReadRok(L_DataRow);
                tableAMNKaSTra.ReadMiesiac(L_DataRow);
                tableAMNKaSTra.ReadKRST(L_DataRow);
                tableAMNKaSTra.ReadNrInw(L_DataRow);
                tableAMNKaSTra.ReadWPBrutto(L_DataRow);
                tableAMNKaSTra.ReadLiczUmAm(L_DataRow);
                tableAMNKaSTra.ReadRachBilPod(L_DataRow);
                tableAMNKaSTra.ReadWspSkupNskup(L_DataRow);
                tableAMNKaSTra.ReadUmNarast(L_DataRow);
                tableAMNKaSTra.ReadAmPodNarast(L_DataRow);
                tableAMNKaSTra.ReadAmBilNarast(L_DataRow);
                tableAMNKaSTra.ReadDotacNKUPNarast(L_DataRow);
                tableAMNKaSTra.ReadUlgaInwNarast(L_DataRow);
                tableAMNKaSTra.ReadMetodaBil(L_DataRow);
                tableAMNKaSTra.ReadMetodaPod(L_DataRow);
                tableAMNKaSTra.ReadStopaUstBil(L_DataRow);
                tableAMNKaSTra.ReadStopaUstPod(L_DataRow);
                tableAMNKaSTra.ReadStopaBil(L_DataRow);
                tableAMNKaSTra.ReadStopaPod(L_DataRow);
                tableAMNKaSTra.ReadWspPodwBil(L_DataRow);
                tableAMNKaSTra.ReadWspPodwPod(L_DataRow);
                tableAMNKaSTra.ReadOdpisBil(L_DataRow);
                tableAMNKaSTra.ReadOdpisPod(L_DataRow);
                tableAMNKaSTra.ReadBlokadaBil(L_DataRow);
                tableAMNKaSTra.ReadBlokadaPod(L_DataRow);
                tableAMNKaSTra.ReadAmBilKorRR(L_DataRow);
                tableAMNKaSTra.ReadAmPodKorRR(L_DataRow);
                // Min and Max of the Okres_obrot range both get the same prepared value from
                // PAR_Rok_S.Rok, so the range collapses to one exact match; ReinitSource then
                // re-runs the query with these bounds before the row is checked below.
                if (this.DataSource38tableAMParAmor != null) {
                    this.DataSource38tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink38.PrepareOkres_obrot((decimal)PAR_Rok_S.Rok));
                    this.DataSource38tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink38.PrepareOkres_obrot((decimal)PAR_Rok_S.Rok));
                    this.DataSource38tableAMParAmor.ReinitSource();
                }
                // Only the first row of the re-queried parameter source is used. When it is empty,
                // every member is set to zero or false so that values from an earlier load do not
                // stay in place.
                if (this.DataSource38tableAMParAmor != null) {
                    if (this.DataSource38tableAMParAmor.HasRow(0)) {
                        DataRowView L_DataRow2 = this.DataSource38tableAMParAmor.ReadRow(0);
                        tableAMParAmorLink38.ReadIdentity(L_DataRow2);
                        tableAMParAmorLink38.ReadOkres_obrot(L_DataRow2);
                        tableAMParAmorLink38.ReadGranica_WP(L_DataRow2);
                        tableAMParAmorLink38.ReadMetodaDeg(L_DataRow2);
                        tableAMParAmorLink38.ReadMetodaInd(L_DataRow2);
                        tableAMParAmorLink38.ReadWspPodwSpec(L_DataRow2);
                        tableAMParAmorLink38.ReadWprowBO(L_DataRow2);
                    }
                    else {
                        tableAMParAmorLink38.ResetIdentity();
                        tableAMParAmorLink38.Okres_obrot = 0;
                        tableAMParAmorLink38.Granica_WP = 0;
                        tableAMParAmorLink38.MetodaDeg = false;
                        tableAMParAmorLink38.MetodaInd = false;
                        tableAMParAmorLink38.WspPodwSpec = 0;
                        tableAMParAmorLink38.WprowBO = false;
                    }
                }
                // The rate lookup is narrowed to one year, one KRST and one DSP, each given as an
                // equal Min and Max pair, so row 0 is the row matching all three parameters.
                if (this.DataSource198tableStAmor != null) {
                    this.DataSource198tableStAmor.AddQuery("RokMin", tableStAmorLink198.PrepareRok((decimal)PAR_Rok_S.Rok));
                    this.DataSource198tableStAmor.AddQuery("RokMax", tableStAmorLink198.PrepareRok((decimal)PAR_Rok_S.Rok));
                    this.DataSource198tableStAmor.AddQuery("KRSTMin", tableStAmorLink198.PrepareKRST((decimal)PAR_KRST));
                    this.DataSource198tableStAmor.AddQuery("KRSTMax", tableStAmorLink198.PrepareKRST((decimal)PAR_KRST));
                    this.DataSource198tableStAmor.AddQuery("DSPMin", tableStAmorLink198.PrepareDSP(PAR_DSP.DSP));
                    this.DataSource198tableStAmor.AddQuery("DSPMax", tableStAmorLink198.PrepareDSP(PAR_DSP.DSP));
                    this.DataSource198tableStAmor.ReinitSource();
                }
                if (this.DataSource198tableStAmor != null) {
                    // When the rate source is null this whole block is skipped and
                    // v_jest_STAWKA_AMORT keeps whatever value it had before this call.
                    if (this.DataSource198tableStAmor.HasRow(0)) {
                        DataRowView L_DataRow3 = this.DataSource198tableStAmor.ReadRow(0);
                        tableStAmorLink198.ReadIdentity(L_DataRow3);
                        tableStAmorLink198.ReadRok(L_DataRow3);
                        tableStAmorLink198.ReadKRST(L_DataRow3);
                        tableStAmorLink198.ReadDSP(L_DataRow3);
                        tableStAmorLink198.ReadStopaOdd(L_DataRow3);
                        tableStAmorLink198.ReadStopaDoo(L_DataRow3);
                        tableStAmorLink198.ReadWspPodwLin(L_DataRow3);
                        tableStAmorLink198.ReadWspPodwDeg(L_DataRow3);
                        // The flag records that a matching rate row was found; the else branch
                        // sets it false.
                        v_jest_STAWKA_AMORT = true;
                    }
                    else {
                        // Here the nested members (Rok.Rok, StopaOdd._Odsetek,
                        // WspPodwLin.S_Wspolczynnik_podw_ and so on) are cleared, not the members
                        // themselves, unlike the parameter lookup above, which assigns its members
                        // directly.
                        tableStAmorLink198.ResetIdentity();
                        tableStAmorLink198.Rok.Rok = 0;
                        tableStAmorLink198.KRST.KRST = 0;
                        tableStAmorLink198.DSP.DSP = "";
                        tableStAmorLink198.StopaOdd._Odsetek = 0;
                        tableStAmorLink198.StopaDoo._Odsetek = 0;
                        tableStAmorLink198.WspPodwLin.S_Wspolczynnik_podw_ = 0;
                        tableStAmorLink198.WspPodwDeg.S_Wspolczynnik_podw_ = 0;
                        v_jest_STAWKA_AMORT = false;
                    }
                }
                // The WNP-type lookup is narrowed to one year and one SyRodzWNP value taken from
                // PAR_SyRodzWNP.SySlownik, again with equal Min and Max bounds.
                if (this.DataSource209tableAMRodzWNP != null) {
                    this.DataSource209tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink209.PrepareRok((decimal)PAR_Rok_S.Rok));
                    this.DataSource209tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink209.PrepareRok((decimal)PAR_Rok_S.Rok));
                    this.DataSource209tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink209.PrepareSyRodzWNP(PAR_SyRodzWNP.SySlownik));
                    this.DataSource209tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink209.PrepareSyRodzWNP(PAR_SyRodzWNP.SySlownik));
                    this.DataSource209tableAMRodzWNP.ReinitSource();
                }
                if (this.DataSource209tableAMRodzWNP != null) {
                    // As with the rate lookup, v_jest_RODZAJ_WNP is only changed when this data
                    // source is not null; true when a row matches, false otherwise.
                    if (this.DataSource209tableAMRodzWNP.HasRow(0)) {
                        DataRowView L_DataRow4 = this.DataSource209tableAMRodzWNP.ReadRow(0);
                        tableAMRodzWNPLink209.ReadIdentity(L_DataRow4);
                        tableAMRodzWNPLink209.ReadRok(L_DataRow4);
                        tableAMRodzWNPLink209.ReadSyRodzWNP(L_DataRow4);
                        tableAMRodzWNPLink209.ReadIloMies(L_DataRow4);
                        v_jest_RODZAJ_WNP = true;
                    }
                    else {
                        tableAMRodzWNPLink209.ResetIdentity();
                        tableAMRodzWNPLink209.Rok = 0;
                        tableAMRodzWNPLink209.SyRodzWNP = "";
                        tableAMRodzWNPLink209.IloMies = 0;
                        v_jest_RODZAJ_WNP = false;
                    }
                }

            }
            else {
                // Blank-record branch: the main data source is not consulted at all, so this
                // branch cannot return false; each main-record member gets zero, an empty string
                // or false in place of a read value.
                tableAMNKaSTra.ResetIdentity();
                tableAMParAmorLink38.ResetIdentity();
                tableStAmorLink198.ResetIdentity();
                tableAMRodzWNPLink209.ResetIdentity();
                tableAMNKaSTra.Rok = 0;
                tableAMNKaSTra.Miesiac = 0;
                tableAMNKaSTra.KRST = 0;
                tableAMNKaSTra.NrInw = "";
                tableAMNKaSTra.WPBrutto = 0;
                tableAMNKaSTra.LiczUmAm = "";
                tableAMNKaSTra.RachBilPod = "";
                tableAMNKaSTra.WspSkupNskup = 0;
                tableAMNKaSTra.UmNarast = 0;
                tableAMNKaSTra.AmPodNarast = 0;
                tableAMNKaSTra.AmBilNarast = 0;
                tableAMNKaSTra.DotacNKUPNarast = 0;
                tableAMNKaSTra.UlgaInwNarast = 0;
                tableAMNKaSTra.MetodaBil = "";
                tableAMNKaSTra.MetodaPod = "";
                tableAMNKaSTra.StopaUstBil = false;
                tableAMNKaSTra.StopaUstPod = false;
                tableAMNKaSTra.StopaBil = 0;
                tableAMNKaSTra.StopaPod = 0;
                tableAMNKaSTra.WspPodwBil = 0;
                tableAMNKaSTra.WspPodwPod = 0;
                tableAMNKaSTra.OdpisBil = 0;
                tableAMNKaSTra.OdpisPod = 0;
                tableAMNKaSTra.BlokadaBil = false;
                tableAMNKaSTra.BlokadaPod = false;
                tableAMNKaSTra.AmBilKorRR = 0;
                tableAMNKaSTra.AmPodKorRR = 0;
                // The lookup queries below depend only on the PAR_ values and not on the main
                // record, so they are built exactly as in the read branch and give the same rows
                // for the same parameters.
                if (this.DataSource38tableAMParAmor != null) {
                    this.DataSource38tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink38.PrepareOkres_obrot((decimal)PAR_Rok_S.Rok));
                    this.DataSource38tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink38.PrepareOkres_obrot((decimal)PAR_Rok_S.Rok));
                    this.DataSource38tableAMParAmor.ReinitSource();
                }
                // Same rule as the read branch: row 0 if present, otherwise all parameter members
                // zeroed or set false.
                if (this.DataSource38tableAMParAmor != null) {
                    if (this.DataSource38tableAMParAmor.HasRow(0)) {
                        DataRowView L_DataRow5 = this.DataSource38tableAMParAmor.ReadRow(0);
                        tableAMParAmorLink38.ReadIdentity(L_DataRow5);
                        tableAMParAmorLink38.ReadOkres_obrot(L_DataRow5);
                        tableAMParAmorLink38.ReadGranica_WP(L_DataRow5);
                        tableAMParAmorLink38.ReadMetodaDeg(L_DataRow5);
                        tableAMParAmorLink38.ReadMetodaInd(L_DataRow5);
                        tableAMParAmorLink38.ReadWspPodwSpec(L_DataRow5);
                        tableAMParAmorLink38.ReadWprowBO(L_DataRow5);
                    }
                    else {
                        tableAMParAmorLink38.ResetIdentity();
                        tableAMParAmorLink38.Okres_obrot = 0;
                        tableAMParAmorLink38.Granica_WP = 0;
                        tableAMParAmorLink38.MetodaDeg = false;
                        tableAMParAmorLink38.MetodaInd = false;
                        tableAMParAmorLink38.WspPodwSpec = 0;
                        tableAMParAmorLink38.WprowBO = false;
                    }
                }
                // Rate lookup again filtered to one year, one KRST and one DSP before row 0 is
                // taken.
                if (this.DataSource198tableStAmor != null) {
                    this.DataSource198tableStAmor.AddQuery("RokMin", tableStAmorLink198.PrepareRok((decimal)PAR_Rok_S.Rok));
                    this.DataSource198tableStAmor.AddQuery("RokMax", tableStAmorLink198.PrepareRok((decimal)PAR_Rok_S.Rok));
                    this.DataSource198tableStAmor.AddQuery("KRSTMin", tableStAmorLink198.PrepareKRST((decimal)PAR_KRST));
                    this.DataSource198tableStAmor.AddQuery("KRSTMax", tableStAmorLink198.PrepareKRST((decimal)PAR_KRST));
                    this.DataSource198tableStAmor.AddQuery("DSPMin", tableStAmorLink198.PrepareDSP(PAR_DSP.DSP));
                    this.DataSource198tableStAmor.AddQuery("DSPMax", tableStAmorLink198.PrepareDSP(PAR_DSP.DSP));
                    this.DataSource198tableStAmor.ReinitSource();
                }
                if (this.DataSource198tableStAmor != null) {
                    // The v_jest_STAWKA_AMORT flag follows the same rule here, and keeps its
                    // previous value when the rate source is null.
                    if (this.DataSource198tableStAmor.HasRow(0)) {
                        DataRowView L_DataRow6 = this.DataSource198tableStAmor.ReadRow(0);
                        tableStAmorLink198.ReadIdentity(L_DataRow6);
                        tableStAmorLink198.ReadRok(L_DataRow6);
                        tableStAmorLink198.ReadKRST(L_DataRow6);
                        tableStAmorLink198.ReadDSP(L_DataRow6);
                        tableStAmorLink198.ReadStopaOdd(L_DataRow6);
                        tableStAmorLink198.ReadStopaDoo(L_DataRow6);
                        tableStAmorLink198.ReadWspPodwLin(L_DataRow6);
                        tableStAmorLink198.ReadWspPodwDeg(L_DataRow6);
                        v_jest_STAWKA_AMORT = true;
                    }
                    else {
                        tableStAmorLink198.ResetIdentity();
                        tableStAmorLink198.Rok.Rok = 0;
                        tableStAmorLink198.KRST.KRST = 0;
                        tableStAmorLink198.DSP.DSP = "";
                        tableStAmorLink198.StopaOdd._Odsetek = 0;
                        tableStAmorLink198.StopaDoo._Odsetek = 0;
                        tableStAmorLink198.WspPodwLin.S_Wspolczynnik_podw_ = 0;
                        tableStAmorLink198.WspPodwDeg.S_Wspolczynnik_podw_ = 0;
                        v_jest_STAWKA_AMORT = false;
                    }
                }
                // WNP-type lookup filtered by year and SyRodzWNP exactly as in the read branch.
                if (this.DataSource209tableAMRodzWNP != null) {
                    this.DataSource209tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink209.PrepareRok((decimal)PAR_Rok_S.Rok));
                    this.DataSource209tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink209.PrepareRok((decimal)PAR_Rok_S.Rok));
                    this.DataSource209tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink209.PrepareSyRodzWNP(PAR_SyRodzWNP.SySlownik));
                    this.DataSource209tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink209.PrepareSyRodzWNP(PAR_SyRodzWNP.SySlownik));
                    this.DataSource209tableAMRodzWNP.ReinitSource();
                }
                if (this.DataSource209tableAMRodzWNP != null) {
                    // The v_jest_RODZAJ_WNP flag is set true when a row exists and false
                    // otherwise, and is left unchanged when the source is null.
                    if (this.DataSource209tableAMRodzWNP.HasRow(0)) {
                        DataRowView L_DataRow7 = this.DataSource209tableAMRodzWNP.ReadRow(0);
                        tableAMRodzWNPLink209.ReadIdentity(L_DataRow7);
                        tableAMRodzWNPLink209.ReadRok(L_DataRow7);
                        tableAMRodzWNPLink209.ReadSyRodzWNP(L_DataRow7);
                        tableAMRodzWNPLink209.ReadIloMies(L_DataRow7);
                        v_jest_RODZAJ_WNP = true;
                    }
                    else {
                        tableAMRodzWNPLink209.ResetIdentity();
                        tableAMRodzWNPLink209.Rok = 0;
                        tableAMRodzWNPLink209.SyRodzWNP = "";
                        tableAMRodzWNPLink209.IloMies = 0;
                        v_jest_RODZAJ_WNP = false;
                    }
                }

            }
            // Handlers are attached again only after every member holds its final value. True is
            // returned even when a lookup source was null or found no row, since only a missing
            // main row counts as failure.
            this.RegisterUpdateHandlers();
            return true;
        }
	}
}
