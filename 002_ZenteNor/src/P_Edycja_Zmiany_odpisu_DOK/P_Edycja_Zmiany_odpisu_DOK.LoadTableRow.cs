/*
 * Fills a set of per-table link objects with one row each from several lookup tables, keyed on the
 * form's year and month parameters and on values already held in other link objects such as
 * tableINFODOKLink116. Each method passes the same prepared value as both the Min and Max
 * parameter of every key and reloads the data source. It then copies the columns of row 0 into its
 * link object. If no row comes back, it resets the link's identity and sets its fields to zero,
 * empty text or Dates.InitialDate. Some methods also set a v_jest_ flag so later code can tell
 * whether a row was found. LoadTableRow576tableSOperacji takes its keys from the link filled by
 * LoadTableRow568tableAMSlDok, so the order in which they are called matters.
 */
#region Using directives

using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;

#endregion

namespace ZenteNor.P_Edycja_Zmiany_odpisu_DOK
{
	public partial class P_Edycja_Zmiany_odpisu_DOK : Form, ZenteNor.AllPrograms.IP_Edycja_Zmiany_odpisu_DOK
	{
		#region Load table
		/// <summary>
		/// Looks up the AMSDSP row for the year in PAR_Rok_S and the KRST and DSP held in
		/// tableINFODOKLink116, then records in v_jest_DSP whether such a row exists.
		/// </summary>
		private void LoadTableRow529tableAMSDSP()
		{
			if (DataSource529tableAMSDSP != null)
			{
				// Each key is given as a Min/Max pair built from the same value, so both bounds
				// always agree, for example RokMin = RokMax = the prepared PAR_Rok_S.Rok.
				DataSource529tableAMSDSP.AddQuery("RokMin", tableAMSDSPLink529.PrepareRok(PAR_Rok_S.Rok));
				DataSource529tableAMSDSP.AddQuery("RokMax", tableAMSDSPLink529.PrepareRok(PAR_Rok_S.Rok));
				DataSource529tableAMSDSP.AddQuery("KRSTMin", tableAMSDSPLink529.PrepareKRST(tableINFODOKLink116.KRST));
				DataSource529tableAMSDSP.AddQuery("KRSTMax", tableAMSDSPLink529.PrepareKRST(tableINFODOKLink116.KRST));
				DataSource529tableAMSDSP.AddQuery("DSPMin", tableAMSDSPLink529.PrepareDSP(tableINFODOKLink116.DSP));
				DataSource529tableAMSDSP.AddQuery("DSPMax", tableAMSDSPLink529.PrepareDSP(tableINFODOKLink116.DSP));
				// ReinitSource is called only after every parameter has been added, so the reload
				// uses the full set of keys for this call.
				DataSource529tableAMSDSP.ReinitSource();
			}
			// If the data source is null, neither block runs: the link keeps whatever values it
			// held before and v_jest_DSP is left unchanged rather than set to false.
			if (DataSource529tableAMSDSP != null)
			{
				if (DataSource529tableAMSDSP.HasRow(0))
				{
					// Only row 0 is read; any further rows that match the same keys are ignored.
					System.Data.DataRowView tableValues = DataSource529tableAMSDSP.ReadRow(0);
					tableAMSDSPLink529.ReadIdentity(tableValues);
					tableAMSDSPLink529.ReadRok(tableValues);
					tableAMSDSPLink529.ReadKRST(tableValues);
					tableAMSDSPLink529.ReadDSP(tableValues);
					v_jest_DSP = true;
				}
				else
				{
					// Clearing every field on a miss stops values from an earlier lookup from
					// surviving into this one, and v_jest_DSP = false lets callers tell an empty
					// result apart from a real row.
					tableAMSDSPLink529.ResetIdentity();
					tableAMSDSPLink529.Rok = 0;
					tableAMSDSPLink529.KRST = 0;
					tableAMSDSPLink529.DSP = "";
					v_jest_DSP = false;
				}
			}
		}

		/// <summary>
		/// Looks up the document-type row for the year in PAR_Rok_S and the document symbol in
		/// PAR_SyDok.SY_dokumentu_Z. Unlike some other loaders it sets no found-flag, so callers
		/// can only tell a miss from the emptied fields.
		/// </summary>
		private void LoadTableRow568tableAMSlDok()
		{
			if (DataSource568tableAMSlDok != null)
			{
				DataSource568tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink568.PrepareRok(PAR_Rok_S.Rok));
				DataSource568tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink568.PrepareRok(PAR_Rok_S.Rok));
				DataSource568tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink568.PrepareSyDok(PAR_SyDok.SY_dokumentu_Z));
				DataSource568tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink568.PrepareSyDok(PAR_SyDok.SY_dokumentu_Z));
				DataSource568tableAMSlDok.ReinitSource();
			}
			if (DataSource568tableAMSlDok != null)
			{
				if (DataSource568tableAMSlDok.HasRow(0))
				{
					System.Data.DataRowView tableValues = DataSource568tableAMSlDok.ReadRow(0);
					tableAMSlDokLink568.ReadIdentity(tableValues);
					tableAMSlDokLink568.ReadRok(tableValues);
					tableAMSlDokLink568.ReadSyDok(tableValues);
					tableAMSlDokLink568.ReadNaDok(tableValues);
					tableAMSlDokLink568.ReadGrDok(tableValues);
					tableAMSlDokLink568.ReadRoOper(tableValues);
					// RoOper and SyOper loaded here become the keys that
					// LoadTableRow576tableSOperacji uses for its own query.
					tableAMSlDokLink568.ReadSyOper(tableValues);
				}
				else
				{
					// On a miss, RoOper and SyOper become empty strings, and
					// LoadTableRow576tableSOperacji will then query with those empty values as its
					// keys.
					tableAMSlDokLink568.ResetIdentity();
					tableAMSlDokLink568.Rok = 0;
					tableAMSlDokLink568.SyDok = "";
					tableAMSlDokLink568.NaDok = "";
					tableAMSlDokLink568.GrDok = "";
					tableAMSlDokLink568.RoOper = "";
					tableAMSlDokLink568.SyOper = "";
				}
			}
		}

		/// <summary>
		/// Looks up the operation row by year and by the RoOper and SyOper that
		/// LoadTableRow568tableAMSlDok left in tableAMSlDokLink568, so it must run after that
		/// method to see the current document's operation.
		/// </summary>
		private void LoadTableRow576tableSOperacji()
		{
			if (DataSource576tableSOperacji != null)
			{
				DataSource576tableSOperacji.AddQuery("RokMin", tableSOperacjiLink576.PrepareRok(PAR_Rok_S.Rok));
				DataSource576tableSOperacji.AddQuery("RokMax", tableSOperacjiLink576.PrepareRok(PAR_Rok_S.Rok));
				DataSource576tableSOperacji.AddQuery("RodzOperMin", tableSOperacjiLink576.PrepareRodzOper(tableAMSlDokLink568.RoOper));
				DataSource576tableSOperacji.AddQuery("RodzOperMax", tableSOperacjiLink576.PrepareRodzOper(tableAMSlDokLink568.RoOper));
				DataSource576tableSOperacji.AddQuery("SyOperMin", tableSOperacjiLink576.PrepareSyOper(tableAMSlDokLink568.SyOper));
				DataSource576tableSOperacji.AddQuery("SyOperMax", tableSOperacjiLink576.PrepareSyOper(tableAMSlDokLink568.SyOper));
				DataSource576tableSOperacji.ReinitSource();
			}
			if (DataSource576tableSOperacji != null)
			{
				if (DataSource576tableSOperacji.HasRow(0))
				{
					System.Data.DataRowView tableValues = DataSource576tableSOperacji.ReadRow(0);
					tableSOperacjiLink576.ReadIdentity(tableValues);
					tableSOperacjiLink576.ReadRok(tableValues);
					tableSOperacjiLink576.ReadRodzOper(tableValues);
					tableSOperacjiLink576.ReadSyOper(tableValues);
					tableSOperacjiLink576.ReadNaOper(tableValues);
				}
				else
				{
					tableSOperacjiLink576.ResetIdentity();
					// In this link, Rok, SyOper and NaOper are cleared through inner members
					// (Rok.Rok, SyOper.SySlownik, NaOper.nazwa_1), while RodzOper is set directly,
					// unlike the flat assignments in most other loaders.
					tableSOperacjiLink576.Rok.Rok = 0;
					tableSOperacjiLink576.RodzOper = "";
					tableSOperacjiLink576.SyOper.SySlownik = "";
					tableSOperacjiLink576.NaOper.nazwa_1 = "";
				}
			}
		}

		/// <summary>
		/// Uses the same three keys as LoadTableRow529tableAMSDSP (year, KRST and DSP) but against
		/// the StAmor source, reading two rates and two coefficients. No found-flag is set.
		/// </summary>
		private void LoadTableRow582tableStAmor()
		{
			if (DataSource582tableStAmor != null)
			{
				DataSource582tableStAmor.AddQuery("RokMin", tableStAmorLink582.PrepareRok(PAR_Rok_S.Rok));
				DataSource582tableStAmor.AddQuery("RokMax", tableStAmorLink582.PrepareRok(PAR_Rok_S.Rok));
				DataSource582tableStAmor.AddQuery("KRSTMin", tableStAmorLink582.PrepareKRST(tableINFODOKLink116.KRST));
				DataSource582tableStAmor.AddQuery("KRSTMax", tableStAmorLink582.PrepareKRST(tableINFODOKLink116.KRST));
				DataSource582tableStAmor.AddQuery("DSPMin", tableStAmorLink582.PrepareDSP(tableINFODOKLink116.DSP));
				DataSource582tableStAmor.AddQuery("DSPMax", tableStAmorLink582.PrepareDSP(tableINFODOKLink116.DSP));
				DataSource582tableStAmor.ReinitSource();
			}
			if (DataSource582tableStAmor != null)
			{
				if (DataSource582tableStAmor.HasRow(0))
				{
					System.Data.DataRowView tableValues = DataSource582tableStAmor.ReadRow(0);
					tableStAmorLink582.ReadIdentity(tableValues);
					tableStAmorLink582.ReadRok(tableValues);
					tableStAmorLink582.ReadKRST(tableValues);
					tableStAmorLink582.ReadDSP(tableValues);
					tableStAmorLink582.ReadStopaOdd(tableValues);
					tableStAmorLink582.ReadStopaDoo(tableValues);
					tableStAmorLink582.ReadWspPodwLin(tableValues);
					tableStAmorLink582.ReadWspPodwDeg(tableValues);
				}
				else
				{
					tableStAmorLink582.ResetIdentity();
					tableStAmorLink582.Rok.Rok = 0;
					tableStAmorLink582.KRST.KRST = 0;
					tableStAmorLink582.DSP.DSP = "";
					// On a miss, both rates and both coefficients are set to 0.0M through their
					// inner members, so code reading them sees zero rather than a value left from
					// an earlier lookup.
					tableStAmorLink582.StopaOdd._Odsetek = 0.0M;
					tableStAmorLink582.StopaDoo._Odsetek = 0.0M;
					tableStAmorLink582.WspPodwLin.S_Wspolczynnik_podw_ = 0.0M;
					tableStAmorLink582.WspPodwDeg.S_Wspolczynnik_podw_ = 0.0M;
				}
			}
		}

		/// <summary>
		/// Keyed on the year and on tableDokOper_KOP.SyRodzWNP, which this method only reads and
		/// never sets, so that value must already be filled before the call.
		/// </summary>
		private void LoadTableRow591tableAMRodzWNP()
		{
			if (DataSource591tableAMRodzWNP != null)
			{
				DataSource591tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink591.PrepareRok(PAR_Rok_S.Rok));
				DataSource591tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink591.PrepareRok(PAR_Rok_S.Rok));
				DataSource591tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink591.PrepareSyRodzWNP(tableDokOper_KOP.SyRodzWNP));
				DataSource591tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink591.PrepareSyRodzWNP(tableDokOper_KOP.SyRodzWNP));
				DataSource591tableAMRodzWNP.ReinitSource();
			}
			if (DataSource591tableAMRodzWNP != null)
			{
				if (DataSource591tableAMRodzWNP.HasRow(0))
				{
					System.Data.DataRowView tableValues = DataSource591tableAMRodzWNP.ReadRow(0);
					tableAMRodzWNPLink591.ReadIdentity(tableValues);
					tableAMRodzWNPLink591.ReadRok(tableValues);
					tableAMRodzWNPLink591.ReadSyRodzWNP(tableValues);
					tableAMRodzWNPLink591.ReadIloMies(tableValues);
				}
				else
				{
					tableAMRodzWNPLink591.ResetIdentity();
					tableAMRodzWNPLink591.Rok = 0;
					tableAMRodzWNPLink591.SyRodzWNP = "";
					// On a miss, IloMies becomes 0, so any calculation that uses it gets zero
					// rather than a value from an earlier lookup.
					tableAMRodzWNPLink591.IloMies = 0;
				}
			}
		}

		/// <summary>
		/// Looks up the KaPref row by year, KRST and inventory number from tableINFODOKLink116, and
		/// sets v_jest_pref when one is found.
		/// </summary>
		private void LoadTableRow636tableKaPref()
		{
			if (DataSource636tableKaPref != null)
			{
				DataSource636tableKaPref.AddQuery("RokMin", tableKaPrefLink636.PrepareRok(PAR_Rok_S.Rok));
				DataSource636tableKaPref.AddQuery("RokMax", tableKaPrefLink636.PrepareRok(PAR_Rok_S.Rok));
				DataSource636tableKaPref.AddQuery("KRSTMin", tableKaPrefLink636.PrepareKRST(tableINFODOKLink116.KRST));
				DataSource636tableKaPref.AddQuery("KRSTMax", tableKaPrefLink636.PrepareKRST(tableINFODOKLink116.KRST));
				DataSource636tableKaPref.AddQuery("NrInwMin", tableKaPrefLink636.PrepareNrInw(tableINFODOKLink116.NrInw));
				DataSource636tableKaPref.AddQuery("NrInwMax", tableKaPrefLink636.PrepareNrInw(tableINFODOKLink116.NrInw));
				DataSource636tableKaPref.ReinitSource();
			}
			if (DataSource636tableKaPref != null)
			{
				if (DataSource636tableKaPref.HasRow(0))
				{
					System.Data.DataRowView tableValues = DataSource636tableKaPref.ReadRow(0);
					tableKaPrefLink636.ReadIdentity(tableValues);
					tableKaPrefLink636.ReadRok(tableValues);
					tableKaPrefLink636.ReadKRST(tableValues);
					tableKaPrefLink636.ReadNrInw(tableValues);
					tableKaPrefLink636.ReadRokPref(tableValues);
					tableKaPrefLink636.ReadMcPref(tableValues);
					v_jest_pref = true;
				}
				else
				{
					tableKaPrefLink636.ResetIdentity();
					tableKaPrefLink636.Rok.Rok = 0;
					tableKaPrefLink636.KRST.KRST = 0;
					tableKaPrefLink636.NrInw.S_Indeks = "";
					tableKaPrefLink636.RokPref.Rok = 0;
					// McPref and RokPref are cleared through their Miesiac and Rok members, so on
					// a miss both the stored year and the stored month read as 0 alongside
					// v_jest_pref = false.
					tableKaPrefLink636.McPref.Miesiac = 0;
					v_jest_pref = false;
				}
			}
		}

		/// <summary>
		/// Unlike the loaders above, this one takes year and month from PAR_Rok_Wpr and PAR_M_c_Wpr
		/// rather than PAR_Rok_S. It adds KRST and inventory number as keys, for four keys in all,
		/// and records in v_jest_KASTRA_Nuniq whether a row exists.
		/// </summary>
		private void LoadTableRow535tableAMNKaSTra()
		{
			if (DataSource535tableAMNKaSTra != null)
			{
				DataSource535tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink535.PrepareRok(PAR_Rok_Wpr.Rok));
				DataSource535tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink535.PrepareRok(PAR_Rok_Wpr.Rok));
				DataSource535tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink535.PrepareMiesiac(PAR_M_c_Wpr.Miesiac));
				DataSource535tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink535.PrepareMiesiac(PAR_M_c_Wpr.Miesiac));
				DataSource535tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink535.PrepareKRST(tableINFODOKLink116.KRST));
				DataSource535tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink535.PrepareKRST(tableINFODOKLink116.KRST));
				DataSource535tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink535.PrepareNrInw(tableINFODOKLink116.NrInw));
				DataSource535tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink535.PrepareNrInw(tableINFODOKLink116.NrInw));
				DataSource535tableAMNKaSTra.ReinitSource();
			}
			if (DataSource535tableAMNKaSTra != null)
			{
				if (DataSource535tableAMNKaSTra.HasRow(0))
				{
					System.Data.DataRowView tableValues = DataSource535tableAMNKaSTra.ReadRow(0);
					tableAMNKaSTraLink535.ReadIdentity(tableValues);
					tableAMNKaSTraLink535.ReadRok(tableValues);
					tableAMNKaSTraLink535.ReadMiesiac(tableValues);
					tableAMNKaSTraLink535.ReadKRST(tableValues);
					tableAMNKaSTraLink535.ReadNrInw(tableValues);
					tableAMNKaSTraLink535.ReadDSP(tableValues);
					tableAMNKaSTraLink535.ReadDzPrzych(tableValues);
					tableAMNKaSTraLink535.ReadAmPodNarast(tableValues);
					tableAMNKaSTraLink535.ReadAmBilNarast(tableValues);
					tableAMNKaSTraLink535.ReadUmNarast(tableValues);
					tableAMNKaSTraLink535.ReadAmPodBiezMM(tableValues);
					tableAMNKaSTraLink535.ReadAmPodKorMM(tableValues);
					tableAMNKaSTraLink535.ReadDotacNKUPNarast(tableValues);
					v_jest_KASTRA_Nuniq = true;
				}
				else
				{
					tableAMNKaSTraLink535.ResetIdentity();
					tableAMNKaSTraLink535.Rok = 0;
					tableAMNKaSTraLink535.Miesiac = 0;
					tableAMNKaSTraLink535.KRST = 0;
					tableAMNKaSTraLink535.NrInw = "";
					tableAMNKaSTraLink535.DSP = "";
					// On a miss, the date field is set to Dates.InitialDate rather than left
					// empty, and all the decimal totals below it are set to 0.0M.
					tableAMNKaSTraLink535.DzPrzych = Dates.InitialDate;
					tableAMNKaSTraLink535.AmPodNarast = 0.0M;
					tableAMNKaSTraLink535.AmBilNarast = 0.0M;
					tableAMNKaSTraLink535.UmNarast = 0.0M;
					tableAMNKaSTraLink535.AmPodBiezMM = 0.0M;
					tableAMNKaSTraLink535.AmPodKorMM = 0.0M;
					tableAMNKaSTraLink535.DotacNKUPNarast = 0.0M;
					v_jest_KASTRA_Nuniq = false;
				}
			}
		}

		/// <summary>
		/// Reads the same AMNKaSTra table as LoadTableRow535tableAMNKaSTra but without a KRST key,
		/// so a row can match on year, month and inventory number alone; v_jest_KASTRA_uniq records
		/// the result.
		/// </summary>
		private void LoadTableRow551tableAMNKaSTra()
		{
			if (DataSource551tableAMNKaSTra != null)
			{
				DataSource551tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink551.PrepareRok(PAR_Rok_Wpr.Rok));
				DataSource551tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink551.PrepareRok(PAR_Rok_Wpr.Rok));
				DataSource551tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink551.PrepareMiesiac(PAR_M_c_Wpr.Miesiac));
				DataSource551tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink551.PrepareMiesiac(PAR_M_c_Wpr.Miesiac));
				DataSource551tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink551.PrepareNrInw(tableINFODOKLink116.NrInw));
				DataSource551tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink551.PrepareNrInw(tableINFODOKLink116.NrInw));
				DataSource551tableAMNKaSTra.ReinitSource();
			}
			if (DataSource551tableAMNKaSTra != null)
			{
				if (DataSource551tableAMNKaSTra.HasRow(0))
				{
					System.Data.DataRowView tableValues = DataSource551tableAMNKaSTra.ReadRow(0);
					tableAMNKaSTraLink551.ReadIdentity(tableValues);
					tableAMNKaSTraLink551.ReadRok(tableValues);
					tableAMNKaSTraLink551.ReadMiesiac(tableValues);
					tableAMNKaSTraLink551.ReadNrInw(tableValues);
					tableAMNKaSTraLink551.ReadDSP(tableValues);
					tableAMNKaSTraLink551.ReadDzPrzych(tableValues);
					// Because KRST is not one of this query's keys, its value is taken from the
					// row that was found rather than supplied in advance.
					tableAMNKaSTraLink551.ReadKRST(tableValues);
					v_jest_KASTRA_uniq = true;
				}
				else
				{
					tableAMNKaSTraLink551.ResetIdentity();
					tableAMNKaSTraLink551.Rok = 0;
					tableAMNKaSTraLink551.Miesiac = 0;
					tableAMNKaSTraLink551.NrInw = "";
					tableAMNKaSTraLink551.DSP = "";
					tableAMNKaSTraLink551.DzPrzych = Dates.InitialDate;
					tableAMNKaSTraLink551.KRST = 0;
					v_jest_KASTRA_uniq = false;
				}
			}
		}

		/// <summary>
		/// Looks up the document-operation row for the year and month in PAR_Rok_Wpr and
		/// PAR_M_c_Wpr and for the KRST and inventory number in tableINFODOKLink116. It reads the
		/// document symbol and number, and records in v_jest_DOKOPER_Nuniq whether a row exists.
		/// </summary>
		private void LoadTableRow560tableAMDokOper()
		{
			if (DataSource560tableAMDokOper != null)
			{
				DataSource560tableAMDokOper.AddQuery("RokMin", tableAMDokOperLink560.PrepareRok(PAR_Rok_Wpr.Rok));
				DataSource560tableAMDokOper.AddQuery("RokMax", tableAMDokOperLink560.PrepareRok(PAR_Rok_Wpr.Rok));
				DataSource560tableAMDokOper.AddQuery("MiesMin", tableAMDokOperLink560.PrepareMies(PAR_M_c_Wpr.Miesiac));
				DataSource560tableAMDokOper.AddQuery("MiesMax", tableAMDokOperLink560.PrepareMies(PAR_M_c_Wpr.Miesiac));
				DataSource560tableAMDokOper.AddQuery("KRSTMin", tableAMDokOperLink560.PrepareKRST(tableINFODOKLink116.KRST));
				DataSource560tableAMDokOper.AddQuery("KRSTMax", tableAMDokOperLink560.PrepareKRST(tableINFODOKLink116.KRST));
				DataSource560tableAMDokOper.AddQuery("NrInwMin", tableAMDokOperLink560.PrepareNrInw(tableINFODOKLink116.NrInw));
				DataSource560tableAMDokOper.AddQuery("NrInwMax", tableAMDokOperLink560.PrepareNrInw(tableINFODOKLink116.NrInw));
				DataSource560tableAMDokOper.ReinitSource();
			}
			if (DataSource560tableAMDokOper != null)
			{
				if (DataSource560tableAMDokOper.HasRow(0))
				{
					System.Data.DataRowView tableValues = DataSource560tableAMDokOper.ReadRow(0);
					tableAMDokOperLink560.ReadIdentity(tableValues);
					tableAMDokOperLink560.ReadRok(tableValues);
					tableAMDokOperLink560.ReadMies(tableValues);
					tableAMDokOperLink560.ReadKRST(tableValues);
					tableAMDokOperLink560.ReadNrInw(tableValues);
					tableAMDokOperLink560.ReadSyDok(tableValues);
					tableAMDokOperLink560.ReadNR_dokumentu(tableValues);
					v_jest_DOKOPER_Nuniq = true;
				}
				else
				{
					tableAMDokOperLink560.ResetIdentity();
					tableAMDokOperLink560.Rok = 0;
					tableAMDokOperLink560.Mies = 0;
					tableAMDokOperLink560.KRST = 0;
					tableAMDokOperLink560.NrInw = "";
					tableAMDokOperLink560.SyDok = "";
					// On a miss, NR_dokumentu is set to 0 and SyDok to an empty string, together
					// with v_jest_DOKOPER_Nuniq = false.
					tableAMDokOperLink560.NR_dokumentu = 0;
					v_jest_DOKOPER_Nuniq = false;
				}
			}
		}
		#endregion
	}
}
