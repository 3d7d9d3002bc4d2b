/*
 * Fills the form's four table objects before a record is shown. The main Kastra_KOP row is either
 * read from its data source at the given row, or set to blank values for a new record at row 0.
 * The three lookup tables AMParAmor, StAmor and AMRodzWNP are then requeried from the PAR_
 * parameters. Each copies in its first row, or has its fields zeroed when nothing matches, and
 * that choice also sets v_jest_STAWKA_AMORT and v_jest_RODZAJ_WNP. All of this runs between
 * UnregisterUpdateHandlers and RegisterUpdateHandlers, and every exit path re-registers them.
 */
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using RalsaDex;
using ZenteNor.AllPrograms;


namespace ZenteNor.P_F4_Wartosci_B
{
	public  partial class P_F4_Wartosci_B : Form, IP_F4_Wartosci_B
	{
#region DATA_SOURCE_DECLARATIONS
        /// <summary>
        /// Returns false only when, in the load branch, the main source is null or has no row
        /// RowNumber; otherwise it returns true. RowNumber is the index passed to HasRow and
        /// ReadRow, and a create-mode call with 0 never touches the main source.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
             // Handlers are detached before any field is written, so all the Read calls and
             // assignments below happen with them off. RegisterUpdateHandlers must therefore run
             // on every return, which is why both early exits below call it.
             UnregisterUpdateHandlers();
             // The load branch runs in any non-create mode, and in create mode whenever RowNumber
             // is not 0. For example, create mode with RowNumber 2 still reads row 2, while create
             // mode with 0 goes to the blank branch.
             if (!executionControl.IsCreateMode || RowNumber != 0) {
                   // The identities of all four tables are reset first, so if an early return
                   // follows, none of them keeps the identity of the record shown before.
                   tableKastra_KOP.ResetIdentity();
                   tableAMParAmorLink38.ResetIdentity();
                   tableStAmorLink202.ResetIdentity();
                   tableAMRodzWNPLink213.ResetIdentity();
                // With no main source there is nothing to read: handlers are restored and false is
                // returned, and the lookup tables are not requeried.
                if(DataSourcetableKastra_KOP == null){
                   RegisterUpdateHandlers(); return false; 
                   }
                // A RowNumber past the end of the source gives the same result as a missing
                // source.
                if(!DataSourcetableKastra_KOP.HasRow(RowNumber)) {
                   RegisterUpdateHandlers();
                   return false;
                   }
                // One row view feeds every Read call, so all fields come from a single record; the
                // same variable is reused for the lookup rows below.
                DataRowView rowView = DataSourcetableKastra_KOP.ReadRow(RowNumber);
                 tableKastra_KOP.ReadIdentity(rowView);
                 tableKastra_KOP.ReadRok(rowView);
                 tableKastra_KOP.ReadMiesiac(rowView);
                 tableKastra_KOP.ReadKRST(rowView);
                 tableKastra_KOP.ReadNrInw(rowView);
                 tableKastra_KOP.ReadWPBrutto(rowView);
                 tableKastra_KOP.ReadUmNarast(rowView);
                 tableKastra_KOP.ReadLiczUmAm(rowView);
                 tableKastra_KOP.ReadAmBilNarast(rowView);
                 tableKastra_KOP.ReadRachBilPod(rowView);
                 tableKastra_KOP.ReadWspSkupNskup(rowView);
                 tableKastra_KOP.ReadAmPodNarast(rowView);
                 tableKastra_KOP.ReadDotacNKUPNarast(rowView);
                 tableKastra_KOP.ReadUlgaInwNarast(rowView);
                 tableKastra_KOP.ReadMetodaBil(rowView);
                 tableKastra_KOP.ReadMetodaPod(rowView);
                 tableKastra_KOP.ReadStopaUstBil(rowView);
                 tableKastra_KOP.ReadStopaUstPod(rowView);
                 tableKastra_KOP.ReadStopaBil(rowView);
                 tableKastra_KOP.ReadStopaPod(rowView);
                 tableKastra_KOP.ReadWspPodwBil(rowView);
                 tableKastra_KOP.ReadWspPodwPod(rowView);
                 tableKastra_KOP.ReadOdpisBil(rowView);
                 tableKastra_KOP.ReadOdpisPod(rowView);
                 tableKastra_KOP.ReadBlokadaBil(rowView);
                 tableKastra_KOP.ReadBlokadaPod(rowView);
                 tableKastra_KOP.ReadAmBilKorRR(rowView);
                 tableKastra_KOP.ReadAmPodKorRR(rowView);
                  // The lookup parameters come from PAR_Rok_S, PAR_KRST, PAR_DSP and
                  // PAR_SyRodzWNP, not from the row just read, so the three lookups run the same
                  // way in both branches.
                  if(DataSource38tableAMParAmor != null) {
                    // Min and Max receive the same prepared value from PAR_Rok_S.Rok, so the range
                    // these keys name spans just that one year.
                    DataSource38tableAMParAmor.AddQuery("Okres_obrotMin",  tableAMParAmorLink38.PrepareOkres_obrot(PAR_Rok_S.Rok));
                    DataSource38tableAMParAmor.AddQuery("Okres_obrotMax",  tableAMParAmorLink38.PrepareOkres_obrot(PAR_Rok_S.Rok));
                     // ReinitSource comes after the AddQuery calls, and HasRow(0) is checked only
                     // after it, so row 0 below is taken from the source as requeried with these
                     // values.
                     DataSource38tableAMParAmor.ReinitSource();
                  }
                 // If DataSource38tableAMParAmor is null, both blocks are skipped, so the link
                 // keeps the identity reset above and whatever field values it held before. Only
                 // row 0 is used; any further matching rows are ignored.
                 if (DataSource38tableAMParAmor != null) {
                 if (DataSource38tableAMParAmor.HasRow(0)) {
                 rowView = DataSource38tableAMParAmor.ReadRow(0);
                  tableAMParAmorLink38.ReadIdentity(rowView);
                  tableAMParAmorLink38.ReadOkres_obrot(rowView);
                  tableAMParAmorLink38.ReadGranica_WP(rowView);
                  tableAMParAmorLink38.ReadMetodaDeg(rowView);
                  tableAMParAmorLink38.ReadMetodaInd(rowView);
                  tableAMParAmorLink38.ReadWspPodwSpec(rowView);
                  tableAMParAmorLink38.ReadWprowBO(rowView);
                 }  else {
                   // With no match, the link is put back to an empty state field by field. Unlike
                   // the two lookups below, no flag records this outcome for AMParAmor.
                   tableAMParAmorLink38.ResetIdentity();
                         tableAMParAmorLink38.Okres_obrot = 0;
                         tableAMParAmorLink38.Granica_WP = 0;
                         tableAMParAmorLink38.MetodaDeg = false;
                         tableAMParAmorLink38.MetodaInd = false;
                         tableAMParAmorLink38.WspPodwSpec = 0;
                         tableAMParAmorLink38.WprowBO = false;
                  }
                  }
                  // StAmor is filtered on three parameters (year, KRST and DSP), each given as
                  // equal Min and Max values.
                  if(DataSource202tableStAmor != null) {
                    DataSource202tableStAmor.AddQuery("RokMin",  tableStAmorLink202.PrepareRok(PAR_Rok_S.Rok));
                    DataSource202tableStAmor.AddQuery("RokMax",  tableStAmorLink202.PrepareRok(PAR_Rok_S.Rok));
                    DataSource202tableStAmor.AddQuery("KRSTMin",  tableStAmorLink202.PrepareKRST(PAR_KRST));
                    DataSource202tableStAmor.AddQuery("KRSTMax",  tableStAmorLink202.PrepareKRST(PAR_KRST));
                    DataSource202tableStAmor.AddQuery("DSPMin",  tableStAmorLink202.PrepareDSP(PAR_DSP.DSP));
                    DataSource202tableStAmor.AddQuery("DSPMax",  tableStAmorLink202.PrepareDSP(PAR_DSP.DSP));
                     DataSource202tableStAmor.ReinitSource();
                  }
                 if (DataSource202tableStAmor != null) {
                 if (DataSource202tableStAmor.HasRow(0)) {
                 rowView = DataSource202tableStAmor.ReadRow(0);
                  tableStAmorLink202.ReadIdentity(rowView);
                  tableStAmorLink202.ReadRok(rowView);
                  tableStAmorLink202.ReadKRST(rowView);
                  tableStAmorLink202.ReadDSP(rowView);
                  tableStAmorLink202.ReadStopaOdd(rowView);
                  tableStAmorLink202.ReadStopaDoo(rowView);
                  tableStAmorLink202.ReadWspPodwLin(rowView);
                  tableStAmorLink202.ReadWspPodwDeg(rowView);
                 // v_jest_STAWKA_AMORT is true exactly when a StAmor row was found. When the
                 // source is null, the flag is left unchanged from the previous call.
                 v_jest_STAWKA_AMORT = true;
                 }  else {
                   // Here the defaults go through nested wrapper members such as Rok.Rok and
                   // StopaOdd._Odsetek, not through the link's own properties.
                   tableStAmorLink202.ResetIdentity();
                              tableStAmorLink202.Rok.Rok = 0;
                              tableStAmorLink202.KRST.KRST = 0;
                              tableStAmorLink202.DSP.DSP = "";
                              tableStAmorLink202.StopaOdd._Odsetek = 0;
                              tableStAmorLink202.StopaDoo._Odsetek = 0;
                              tableStAmorLink202.WspPodwLin.S_Wspolczynnik_podw_ = 0;
                              tableStAmorLink202.WspPodwDeg.S_Wspolczynnik_podw_ = 0;
                     v_jest_STAWKA_AMORT = false;
                  }
                  }
                  // AMRodzWNP follows the same pattern, keyed on the year and on
                  // PAR_SyRodzWNP.SySlownik.
                  if(DataSource213tableAMRodzWNP != null) {
                    DataSource213tableAMRodzWNP.AddQuery("RokMin",  tableAMRodzWNPLink213.PrepareRok(PAR_Rok_S.Rok));
                    DataSource213tableAMRodzWNP.AddQuery("RokMax",  tableAMRodzWNPLink213.PrepareRok(PAR_Rok_S.Rok));
                    DataSource213tableAMRodzWNP.AddQuery("SyRodzWNPMin",  tableAMRodzWNPLink213.PrepareSyRodzWNP(PAR_SyRodzWNP.SySlownik));
                    DataSource213tableAMRodzWNP.AddQuery("SyRodzWNPMax",  tableAMRodzWNPLink213.PrepareSyRodzWNP(PAR_SyRodzWNP.SySlownik));
                     DataSource213tableAMRodzWNP.ReinitSource();
                  }
                 if (DataSource213tableAMRodzWNP != null) {
                 if (DataSource213tableAMRodzWNP.HasRow(0)) {
                 rowView = DataSource213tableAMRodzWNP.ReadRow(0);
                  tableAMRodzWNPLink213.ReadIdentity(rowView);
                  tableAMRodzWNPLink213.ReadRok(rowView);
                  tableAMRodzWNPLink213.ReadSyRodzWNP(rowView);
                  tableAMRodzWNPLink213.ReadIloMies(rowView);
                 // v_jest_RODZAJ_WNP works like v_jest_STAWKA_AMORT: true on a match, false on
                 // none, and unchanged when the source is null.
                 v_jest_RODZAJ_WNP = true;
                 }  else {
                   tableAMRodzWNPLink213.ResetIdentity();
                         tableAMRodzWNPLink213.Rok = 0;
                         tableAMRodzWNPLink213.SyRodzWNP = "";
                         tableAMRodzWNPLink213.IloMies = 0;
                     v_jest_RODZAJ_WNP = false;
                  }
                  }
             } else {
 // This is the create-mode branch for RowNumber 0. No data source row is read for Kastra_KOP;
 // every field is set to zero, an empty string or false.
 tableKastra_KOP.ResetIdentity();
tableAMParAmorLink38.ResetIdentity();
tableStAmorLink202.ResetIdentity();
tableAMRodzWNPLink213.ResetIdentity();

                // Year and month are set through their wrappers, and the four Tak_Nie_P flags
                // (StopaUstBil, StopaUstPod, BlokadaBil, BlokadaPod) are cleared through their
                // members as well.
                tableKastra_KOP.Rok.Rok = 0;
                tableKastra_KOP.Miesiac.Miesiac = 0;
                tableKastra_KOP.KRST = 0;
                tableKastra_KOP.NrInw = "";
                tableKastra_KOP.WPBrutto = 0;
                tableKastra_KOP.UmNarast = 0;
                tableKastra_KOP.LiczUmAm = "";
                tableKastra_KOP.AmBilNarast = 0;
                tableKastra_KOP.RachBilPod = "";
                tableKastra_KOP.WspSkupNskup = 0;
                tableKastra_KOP.AmPodNarast = 0;
                tableKastra_KOP.DotacNKUPNarast = 0;
                tableKastra_KOP.UlgaInwNarast = 0;
                tableKastra_KOP.MetodaBil = "";
                tableKastra_KOP.MetodaPod = "";
                tableKastra_KOP.StopaUstBil.Tak_Nie_P = false;
                tableKastra_KOP.StopaUstPod.Tak_Nie_P = false;
                tableKastra_KOP.StopaBil = 0;
                tableKastra_KOP.StopaPod = 0;
                tableKastra_KOP.WspPodwBil = 0;
                tableKastra_KOP.WspPodwPod = 0;
                tableKastra_KOP.OdpisBil = 0;
                tableKastra_KOP.OdpisPod = 0;
                tableKastra_KOP.BlokadaBil.Tak_Nie_P = false;
                tableKastra_KOP.BlokadaPod.Tak_Nie_P = false;
                tableKastra_KOP.AmBilKorRR = 0;
                tableKastra_KOP.AmPodKorRR = 0;
                // rowView is declared again here because the one in the load branch is scoped to
                // that block; here it holds only the lookup rows.
                DataRowView rowView;
                // From here on, the three lookups repeat the load branch exactly, so any change to
                // their queries or defaults must be made in both places.
                if(DataSource38tableAMParAmor != null) {
                    DataSource38tableAMParAmor.AddQuery("Okres_obrotMin",  tableAMParAmorLink38.PrepareOkres_obrot(PAR_Rok_S.Rok));
                    DataSource38tableAMParAmor.AddQuery("Okres_obrotMax",  tableAMParAmorLink38.PrepareOkres_obrot(PAR_Rok_S.Rok));
                 DataSource38tableAMParAmor.ReinitSource();
                 }
                 if (DataSource38tableAMParAmor != null) {
                 if (DataSource38tableAMParAmor.HasRow(0)) {
                 rowView = DataSource38tableAMParAmor.ReadRow(0);
                  tableAMParAmorLink38.ReadIdentity(rowView);
                  tableAMParAmorLink38.ReadOkres_obrot(rowView);
                  tableAMParAmorLink38.ReadGranica_WP(rowView);
                  tableAMParAmorLink38.ReadMetodaDeg(rowView);
                  tableAMParAmorLink38.ReadMetodaInd(rowView);
                  tableAMParAmorLink38.ReadWspPodwSpec(rowView);
                  tableAMParAmorLink38.ReadWprowBO(rowView);
                 }  else {
                   tableAMParAmorLink38.ResetIdentity();
                         tableAMParAmorLink38.Okres_obrot = 0;
                         tableAMParAmorLink38.Granica_WP = 0;
                         tableAMParAmorLink38.MetodaDeg = false;
                         tableAMParAmorLink38.MetodaInd = false;
                         tableAMParAmorLink38.WspPodwSpec = 0;
                         tableAMParAmorLink38.WprowBO = false;
                  }
                  }
                  if(DataSource202tableStAmor != null) {
                    DataSource202tableStAmor.AddQuery("RokMin",  tableStAmorLink202.PrepareRok(PAR_Rok_S.Rok));
                    DataSource202tableStAmor.AddQuery("RokMax",  tableStAmorLink202.PrepareRok(PAR_Rok_S.Rok));
                    DataSource202tableStAmor.AddQuery("KRSTMin",  tableStAmorLink202.PrepareKRST(PAR_KRST));
                    DataSource202tableStAmor.AddQuery("KRSTMax",  tableStAmorLink202.PrepareKRST(PAR_KRST));
                    DataSource202tableStAmor.AddQuery("DSPMin",  tableStAmorLink202.PrepareDSP(PAR_DSP.DSP));
                    DataSource202tableStAmor.AddQuery("DSPMax",  tableStAmorLink202.PrepareDSP(PAR_DSP.DSP));
                 DataSource202tableStAmor.ReinitSource();
                 }
                 if (DataSource202tableStAmor != null) {
                 if (DataSource202tableStAmor.HasRow(0)) {
                 rowView = DataSource202tableStAmor.ReadRow(0);
                  tableStAmorLink202.ReadIdentity(rowView);
                  tableStAmorLink202.ReadRok(rowView);
                  tableStAmorLink202.ReadKRST(rowView);
                  tableStAmorLink202.ReadDSP(rowView);
                  tableStAmorLink202.ReadStopaOdd(rowView);
                  tableStAmorLink202.ReadStopaDoo(rowView);
                  tableStAmorLink202.ReadWspPodwLin(rowView);
                  tableStAmorLink202.ReadWspPodwDeg(rowView);
                 v_jest_STAWKA_AMORT = true;
                 }  else {
                   tableStAmorLink202.ResetIdentity();
                              tableStAmorLink202.Rok.Rok = 0;
                              tableStAmorLink202.KRST.KRST = 0;
                              tableStAmorLink202.DSP.DSP = "";
                              tableStAmorLink202.StopaOdd._Odsetek = 0;
                              tableStAmorLink202.StopaDoo._Odsetek = 0;
                              tableStAmorLink202.WspPodwLin.S_Wspolczynnik_podw_ = 0;
                              tableStAmorLink202.WspPodwDeg.S_Wspolczynnik_podw_ = 0;
                     v_jest_STAWKA_AMORT = false;
                  }
                  }
                  if(DataSource213tableAMRodzWNP != null) {
                    DataSource213tableAMRodzWNP.AddQuery("RokMin",  tableAMRodzWNPLink213.PrepareRok(PAR_Rok_S.Rok));
                    DataSource213tableAMRodzWNP.AddQuery("RokMax",  tableAMRodzWNPLink213.PrepareRok(PAR_Rok_S.Rok));
                    DataSource213tableAMRodzWNP.AddQuery("SyRodzWNPMin",  tableAMRodzWNPLink213.PrepareSyRodzWNP(PAR_SyRodzWNP.SySlownik));
                    DataSource213tableAMRodzWNP.AddQuery("SyRodzWNPMax",  tableAMRodzWNPLink213.PrepareSyRodzWNP(PAR_SyRodzWNP.SySlownik));
                 DataSource213tableAMRodzWNP.ReinitSource();
                 }
                 if (DataSource213tableAMRodzWNP != null) {
                 if (DataSource213tableAMRodzWNP.HasRow(0)) {
                 rowView = DataSource213tableAMRodzWNP.ReadRow(0);
                  tableAMRodzWNPLink213.ReadIdentity(rowView);
                  tableAMRodzWNPLink213.ReadRok(rowView);
                  tableAMRodzWNPLink213.ReadSyRodzWNP(rowView);
                  tableAMRodzWNPLink213.ReadIloMies(rowView);
                 v_jest_RODZAJ_WNP = true;
                 }  else {
                   tableAMRodzWNPLink213.ResetIdentity();
                         tableAMRodzWNPLink213.Rok = 0;
                         tableAMRodzWNPLink213.SyRodzWNP = "";
                         tableAMRodzWNPLink213.IloMies = 0;
                     v_jest_RODZAJ_WNP = false;
                  }
                  }
    }
       // Both branches reach this point after the lookups, so handlers are restored and true is
       // returned whether or not any lookup row was found.
       RegisterUpdateHandlers();
       return true;
}
#endregion
    }
}
