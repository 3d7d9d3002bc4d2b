/*
 * Fetches the first matching row from three data sources and copies it into the matching table
 * link object, or blanks that object when nothing matches. The filters are PAR_Rok_Wpr.Rok,
 * PAR_M_c_Wpr.Miesiac and the NrInw of tableDokOper_KOPLink12, plus its KRST for two of the three
 * sources. Each loader also sets one boolean field that records whether a row was found, so other
 * code can test the flag instead of the link fields. RegisterUpdateHandlers wires change events
 * from parameters, variables, table links and handler delegates to BindControls or to dedicated
 * Update_ methods. A loader's result reflects the filter values present when it was called.
 */
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using RalsaDex;
using ZenteNor.AllPrograms;


namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
    public partial class P_Edycja_Milaro_Rozch_DOK: Form, IP_Edycja_Milaro_Rozch_DOK
    {
        /// <summary>
        /// Filter values come from form-level state, so PAR_Rok_Wpr, PAR_M_c_Wpr and
        /// tableDokOper_KOPLink12 must already hold the wanted values before this runs. The query
        /// parameters are added again on each call.
        /// </summary>
        private void LoadTableRow368tableAMNKaSTra()
		{
			// When the source is null, neither the query nor the link object is touched, and
			// v_jest_KASTRA_Nuniq keeps whatever value it had.
			if(DataSource368tableAMNKaSTra!=null) 
			{
				// Each Min/Max pair receives the same prepared value. For example, with
				// PAR_Rok_Wpr.Rok equal to 5, both RokMin and RokMax get PrepareRok(5), so the two
				// bounds of every pair are equal.
				DataSource368tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink368.PrepareRok(PAR_Rok_Wpr.Rok));
				DataSource368tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink368.PrepareRok(PAR_Rok_Wpr.Rok));
				DataSource368tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink368.PrepareMiesiac(PAR_M_c_Wpr.Miesiac));
				DataSource368tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink368.PrepareMiesiac(PAR_M_c_Wpr.Miesiac));
				// KRST and NrInw come from tableDokOper_KOPLink12 rather than from a form
				// parameter, so this lookup follows whatever that link currently holds.
				DataSource368tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink368.PrepareKRST(tableDokOper_KOPLink12.KRST));
				DataSource368tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink368.PrepareKRST(tableDokOper_KOPLink12.KRST));
				DataSource368tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink368.PrepareNrInw(tableDokOper_KOPLink12.NrInw));
				DataSource368tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink368.PrepareNrInw(tableDokOper_KOPLink12.NrInw));
				// Placed after all eight AddQuery calls so that the reinitialisation runs with the
				// full parameter set.
				DataSource368tableAMNKaSTra.ReinitSource();
			}
            // The second null check mirrors the first, so a null source skips both the query setup
            // and the read.
            if (DataSource368tableAMNKaSTra != null)
            {
				// Only row 0 is consulted. If several rows match, the rest are ignored, and which
				// one comes first depends on the source's ordering.
				if (DataSource368tableAMNKaSTra.HasRow(0))
				{
                    // Each Read call copies one column from the same row view into the link.
                    // ReadIdentity is included so the link also carries the row's identity, which
                    // ResetIdentity clears in the other branch.
                    System.Data.DataRowView dataRowView=DataSource368tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink368.ReadIdentity(dataRowView);
                    tableAMNKaSTraLink368.ReadRok(dataRowView);
                    tableAMNKaSTraLink368.ReadMiesiac(dataRowView);
                    tableAMNKaSTraLink368.ReadKRST(dataRowView);
                    tableAMNKaSTraLink368.ReadNrInw(dataRowView);
                    tableAMNKaSTraLink368.ReadDSP(dataRowView);
                    tableAMNKaSTraLink368.ReadDzPrzych(dataRowView);
                    // Set after the copies, so a Read that throws leaves the flag at its previous
                    // value.
                    v_jest_KASTRA_Nuniq = true;
				}
				else
				{
                    // With no row, the link is put into a blank state: numeric fields become 0,
                    // strings become empty and DzPrzych becomes Dates.InitialDate. This stops
                    // values from an earlier match from carrying over.
                    tableAMNKaSTraLink368.ResetIdentity();
                    tableAMNKaSTraLink368.Rok = 0;
                    tableAMNKaSTraLink368.Miesiac = 0;
                    tableAMNKaSTraLink368.KRST = 0;
                    tableAMNKaSTraLink368.NrInw = "";
                    tableAMNKaSTraLink368.DSP = "";
                    tableAMNKaSTraLink368.DzPrzych = Dates.InitialDate;
                    v_jest_KASTRA_Nuniq=false;
				}
			}
		}
		/// <summary>
		/// Same pattern as LoadTableRow368tableAMNKaSTra, but with its own source and link. It is
		/// filtered only by Rok, Miesiac and NrInw, and its outcome goes to v_jest_KASTRA_uniq.
		/// </summary>
		private void LoadTableRow378tableAMNKaSTra()
		{
			if(DataSource378tableAMNKaSTra!=null) 
			{
				DataSource378tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink378.PrepareRok(PAR_Rok_Wpr.Rok));
				DataSource378tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink378.PrepareRok(PAR_Rok_Wpr.Rok));
				DataSource378tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink378.PrepareMiesiac(PAR_M_c_Wpr.Miesiac));
				DataSource378tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink378.PrepareMiesiac(PAR_M_c_Wpr.Miesiac));
				// No KRSTMin/KRSTMax pair is added here, so KRST takes no part in the filter this
				// method supplies.
				DataSource378tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink378.PrepareNrInw(tableDokOper_KOPLink12.NrInw));
				DataSource378tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink378.PrepareNrInw(tableDokOper_KOPLink12.NrInw));
				DataSource378tableAMNKaSTra.ReinitSource();
			}
            if (DataSource378tableAMNKaSTra != null)
            {
				if (DataSource378tableAMNKaSTra.HasRow(0))
				{
                    System.Data.DataRowView dataRowView=DataSource378tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink378.ReadIdentity(dataRowView);
                    tableAMNKaSTraLink378.ReadRok(dataRowView);
                    tableAMNKaSTraLink378.ReadMiesiac(dataRowView);
                    tableAMNKaSTraLink378.ReadNrInw(dataRowView);
                    tableAMNKaSTraLink378.ReadDSP(dataRowView);
                    tableAMNKaSTraLink378.ReadDzPrzych(dataRowView);
                    // KRST is still read back from the found row even though it was not used to
                    // select that row.
                    tableAMNKaSTraLink378.ReadKRST(dataRowView);
                    v_jest_KASTRA_uniq = true;
				}
				else
				{
                    // Each field read in the other branch, KRST included, is reset here, so a miss
                    // leaves no field of the link holding data from an earlier hit.
                    tableAMNKaSTraLink378.ResetIdentity();
                    tableAMNKaSTraLink378.Rok = 0;
                    tableAMNKaSTraLink378.Miesiac = 0;
                    tableAMNKaSTraLink378.NrInw = "";
                    tableAMNKaSTraLink378.DSP = "";
                    tableAMNKaSTraLink378.DzPrzych = Dates.InitialDate;
                    tableAMNKaSTraLink378.KRST = 0;
                    v_jest_KASTRA_uniq=false;
				}
			}
		}
		/// <summary>
		/// Loads the first tableAMDokOper row that matches PAR_Rok_Wpr.Rok, PAR_M_c_Wpr.Miesiac and
		/// the KRST and NrInw of tableDokOper_KOPLink12 into tableAMDokOperLink388, and records the
		/// outcome in v_jest_DOKOPER_Nuniq.
		/// </summary>
		private void LoadTableRow388tableAMDokOper()
		{
			if(DataSource388tableAMDokOper!=null) 
			{
				DataSource388tableAMDokOper.AddQuery("RokMin", tableAMDokOperLink388.PrepareRok(PAR_Rok_Wpr.Rok));
				DataSource388tableAMDokOper.AddQuery("RokMax", tableAMDokOperLink388.PrepareRok(PAR_Rok_Wpr.Rok));
				// This source names its month parameters MiesMin and MiesMax, and the link uses
				// PrepareMies instead of PrepareMiesiac. The value still comes from
				// PAR_M_c_Wpr.Miesiac.
				DataSource388tableAMDokOper.AddQuery("MiesMin", tableAMDokOperLink388.PrepareMies(PAR_M_c_Wpr.Miesiac));
				DataSource388tableAMDokOper.AddQuery("MiesMax", tableAMDokOperLink388.PrepareMies(PAR_M_c_Wpr.Miesiac));
				DataSource388tableAMDokOper.AddQuery("KRSTMin", tableAMDokOperLink388.PrepareKRST(tableDokOper_KOPLink12.KRST));
				DataSource388tableAMDokOper.AddQuery("KRSTMax", tableAMDokOperLink388.PrepareKRST(tableDokOper_KOPLink12.KRST));
				DataSource388tableAMDokOper.AddQuery("NrInwMin", tableAMDokOperLink388.PrepareNrInw(tableDokOper_KOPLink12.NrInw));
				DataSource388tableAMDokOper.AddQuery("NrInwMax", tableAMDokOperLink388.PrepareNrInw(tableDokOper_KOPLink12.NrInw));
				DataSource388tableAMDokOper.ReinitSource();
			}
            if (DataSource388tableAMDokOper != null)
            {
				if (DataSource388tableAMDokOper.HasRow(0))
				{
                    System.Data.DataRowView dataRowView=DataSource388tableAMDokOper.ReadRow(0);
                    tableAMDokOperLink388.ReadIdentity(dataRowView);
                    tableAMDokOperLink388.ReadRok(dataRowView);
                    tableAMDokOperLink388.ReadMies(dataRowView);
                    tableAMDokOperLink388.ReadKRST(dataRowView);
                    tableAMDokOperLink388.ReadNrInw(dataRowView);
                    // SyDok and NR_dokumentu are not part of the filter, so they carry whatever
                    // the first matching row holds.
                    tableAMDokOperLink388.ReadSyDok(dataRowView);
                    tableAMDokOperLink388.ReadNR_dokumentu(dataRowView);
                    v_jest_DOKOPER_Nuniq = true;
				}
				else
				{
                    // On a miss, NR_dokumentu is numeric and is reset to 0, while the string SyDok
                    // becomes empty.
                    tableAMDokOperLink388.ResetIdentity();
                    tableAMDokOperLink388.Rok = 0;
                    tableAMDokOperLink388.Mies = 0;
                    tableAMDokOperLink388.KRST = 0;
                    tableAMDokOperLink388.NrInw = "";
                    tableAMDokOperLink388.SyDok = "";
                    tableAMDokOperLink388.NR_dokumentu = 0;
                    v_jest_DOKOPER_Nuniq=false;
				}
			}
		}





        /// <summary>
        /// Must run once per form instance. Each += adds another delegate, so a second call would
        /// make every handler here fire twice per change.
        /// </summary>
        private void RegisterUpdateHandlers()
		{
			// A minority of events are routed to a dedicated Update_ method, and the rest share
			// BindControls.
			PAR_Rok_S.eventUpdate_Rok += Update_PAR_Rok_S;
			hc+= Update_PAR_GrNum;
			PAR_Nr.eventUpdate_NR_dokumentu += Update_PAR_Nr;
			PAR_SyDok.eventUpdate_SY_dokumentu_Z += Update_PAR_SyDok;
			hd+= BindControls;
			he+= BindControls;
			// PAR_Rok_Wpr and PAR_M_c_Wpr feed the Rok and Miesiac filters of all three loaders
			// above. Their changes go to dedicated handlers rather than to BindControls.
			PAR_Rok_Wpr.eventUpdate_Rok += Update_PAR_Rok_Wpr;
			PAR_M_c_Wpr.eventUpdate_Miesiac += Update_PAR_M_c_Wpr;
			PAR_Rok_Dot.eventUpdate_Rok += BindControls;
			PAR_M_c_Dot.eventUpdate_Miesiac += BindControls;
			hf+= BindControls;
			// Sub-objects of tableDokOper_KOPLink12, such as RokS and NrDumentu, raise their own
			// events, so they are subscribed to separately from the link's own eventUpdate_
			// events.
			tableDokOper_KOPLink12.RokS.eventUpdate_Rok += BindControls;
			tableDokOper_KOPLink12.eventUpdate_GrpNum += BindControls;
			tableDokOper_KOPLink12.NrDumentu.eventUpdate_NR_dokumentu += BindControls;
			tableDokOper_KOPLink12.eventUpdate_DzWyst += BindControls;
			// KRST and NrInw of tableDokOper_KOPLink12 are filter inputs for the loaders above.
			// Their changes get dedicated handlers, and so does DSP.
			tableDokOper_KOPLink12.eventUpdate_KRST += Update_KRSTTableDokOper_KOPLink12;
			tableDokOper_KOPLink12.eventUpdate_DSP += Update_DSPTableDokOper_KOPLink12;
			tableDokOper_KOPLink12.eventUpdate_NrInw += Update_NrInwTableDokOper_KOPLink12;
			hg+= BindControls;
			hh+= BindControls;
			v_rozch_w_KASTRA.eventUpdate_Data += BindControls;
			v_wzor_ROK.eventUpdate_Rok += BindControls;
			v_wzor_M_c.eventUpdate_Miesiac += BindControls;
			hi+= BindControls;
			v_wzor_NrInw.eventUpdate_S_Indeks += BindControls;
			hj+= BindControls;
			v_rozch_w_DOKOPER.eventUpdate_Data += BindControls;
			hk+= BindControls;
			hl+= BindControls;
			hm+= BindControls;
			v_wzor_NrDok.eventUpdate_NR_dokumentu += BindControls;
			tableDokOper_KOPLink12.eventUpdate_Tresc1 += BindControls;
			tableDokOper_KOPLink12.eventUpdate_Tresc2 += BindControls;
			tableDokOper_KOPLink12.Nazwa.eventUpdate_NZ_asortymentu += BindControls;
			// From SyZak down to MiesSezon, most Sy-prefixed fields of tableDokOper_KOPLink12 have
			// their own Update_ handler. SyGrRoMaj, SyGrWNP, WskWNP and Sezon only trigger
			// BindControls.
			tableDokOper_KOPLink12.SyZak.eventUpdate_SY_zakladu_Z += Update_SyZakTableDokOper_KOPLink12;
			tableDokOper_KOPLink12.SyStan.eventUpdate_Konto_anal_ += Update_SyStanTableDokOper_KOPLink12;
			tableDokOper_KOPLink12.SyMod.eventUpdate_Konto_anal_ += Update_SyModTableDokOper_KOPLink12;
			tableDokOper_KOPLink12.SyDostaw.eventUpdate_Konto_anal_ += Update_SyDostawTableDokOper_KOPLink12;
			tableDokOper_KOPLink12.eventUpdate_SyRoMaj += Update_SyRoMajTableDokOper_KOPLink12;
			tableDokOper_KOPLink12.eventUpdate_SyGrRoMaj += BindControls;
			tableDokOper_KOPLink12.eventUpdate_SyGoWy += Update_SyGoWyTableDokOper_KOPLink12;
			tableDokOper_KOPLink12.eventUpdate_SyRodzDz += Update_SyRodzDzTableDokOper_KOPLink12;
			tableDokOper_KOPLink12.eventUpdate_SyRodzWNP += Update_SyRodzWNPTableDokOper_KOPLink12;
			tableDokOper_KOPLink12.WskWNP.eventUpdate_Tak_Nie_P += BindControls;
			tableDokOper_KOPLink12.eventUpdate_SyGrWNP += BindControls;
			tableDokOper_KOPLink12.eventUpdate_SyDotac += Update_SyDotacTableDokOper_KOPLink12;
			tableDokOper_KOPLink12.Sezon.eventUpdate_Tak_Nie_P += BindControls;
			tableDokOper_KOPLink12.eventUpdate_MiesSezon += Update_MiesSezonTableDokOper_KOPLink12;
			hn+= BindControls;
			ho+= BindControls;
			hp+= BindControls;
			hq+= BindControls;
			hr+= BindControls;
			hs+= BindControls;
			ht+= BindControls;
			hu+= BindControls;
			hv+= BindControls;
			hw+= BindControls;
			hx+= BindControls;
			hy+= BindControls;
			tableDokOper_KOPLink12.MiesProd.eventUpdate_Miesiac += BindControls;
			tableDokOper_KOPLink12.RokProd.eventUpdate_Rok += BindControls;
			tableDokOper_KOPLink12.eventUpdate_NrFabr += BindControls;
			tableDokOper_KOPLink12.eventUpdate_IloCzSklad += BindControls;
			// SyTyp is the only event between MiesProd and DzZakup that is routed to its own
			// handler.
			tableDokOper_KOPLink12.eventUpdate_SyTyp += Update_SyTypTableDokOper_KOPLink12;
			tableDokOper_KOPLink12.WskUzywania.eventUpdate_Tak_Nie_P += BindControls;
			tableDokOper_KOPLink12.eventUpdate_DzReal += BindControls;
			tableDokOper_KOPLink12.eventUpdate_DzEksl += BindControls;
			tableDokOper_KOPLink12.eventUpdate_P1Ok += BindControls;
			tableDokOper_KOPLink12.eventUpdate_DzZakup += BindControls;
			v_nazwa_m_ca.eventUpdate_Nazwa_miesiaca += BindControls;
			hz+= BindControls;
			ia+= BindControls;
			ib+= BindControls;
			ic+= BindControls;
			id+= BindControls;
			ie+= BindControls;
			ig+= BindControls;
			ih+= BindControls;
			ii+= BindControls;
			ij+= BindControls;
			v_SUMA_WPBrutto.eventUpdate_Cena += BindControls;
			v_SUMA_UmPrzych.eventUpdate_Cena += BindControls;
			ik+= BindControls;
			il+= BindControls;
			im+= BindControls;
			io+= BindControls;
			ip+= BindControls;
			v_pam_KRST.eventUpdate_KRST += BindControls;
			v_pamNrInw.eventUpdate_S_Indeks += BindControls;
			iq+= BindControls;
			ir+= BindControls;
			it+= BindControls;
			iu+= BindControls;
			iv+= BindControls;
			// From here to the end, every subscription targets BindControls except the RoOper and
			// SyOper events of tableAMSlDokLink269.
			handlerUpdate_v_Drukuj+= BindControls;
			handlerUpdate_vBtnWartOdp+= BindControls;
			handlerUpdate_vBtnKontaMPK+= BindControls;
			handlerUpdate_vBtnOpis+= BindControls;
			handlerUpdate_vButtonDrukuj+= BindControls;
			handlerUpdate_vButtonOK+= BindControls;
			vOK.eventUpdate_Tak_Nie_P += BindControls;
			tableDokOper_KOPLink12.Rok.eventUpdate_Rok += BindControls;
			tableDokOper_KOPLink12.Mies.eventUpdate_Miesiac += BindControls;
			tableDokOper_KOPLink12.SyDok.eventUpdate_SY_dokumentu_Z += BindControls;
			tableAMSlDokLink269.eventUpdate_Rok += BindControls;
			tableAMSlDokLink269.eventUpdate_SyDok += BindControls;
			tableAMSlDokLink269.eventUpdate_NaDok += BindControls;
			tableAMSlDokLink269.eventUpdate_GrDok += BindControls;
			// RoOper and SyOper of tableAMSlDokLink269 have dedicated handlers, while the
			// tableSOperacjiLink278 events that follow only trigger BindControls.
			tableAMSlDokLink269.eventUpdate_RoOper += Update_RoOperTableAMSlDokLink269;
			tableAMSlDokLink269.eventUpdate_SyOper += Update_SyOperTableAMSlDokLink269;
			tableSOperacjiLink278.Rok.eventUpdate_Rok += BindControls;
			tableSOperacjiLink278.eventUpdate_RodzOper += BindControls;
			tableSOperacjiLink278.SyOper.eventUpdate_SySlownik += BindControls;
			tableSOperacjiLink278.NaOper.eventUpdate_nazwa_1 += BindControls;
			// Each handlerUpdate_v_jest_ entry is placed just before the events of the table link
			// listed next to it, and all of them trigger BindControls.
			handlerUpdate_v_jest_T_Y_P+= BindControls;
			tableAMSTypLink286.eventUpdate_Rok += BindControls;
			tableAMSTypLink286.eventUpdate_SyTyp += BindControls;
			tableAMSTypLink286.eventUpdate_NaTyp += BindControls;
			handlerUpdate_v_jest_DOTACJA+= BindControls;
			tableAMSDotacLink293.eventUpdate_Rok += BindControls;
			tableAMSDotacLink293.eventUpdate_SyDotac += BindControls;
			tableAMSDotacLink293.eventUpdate_NaDotac += BindControls;
			handlerUpdate_v_jest_RODZ_WNP+= BindControls;
			tableAMRodzWNPLink300.eventUpdate_Rok += BindControls;
			tableAMRodzWNPLink300.eventUpdate_SyRodzWNP += BindControls;
			tableAMRodzWNPLink300.eventUpdate_NaRodzWNP += BindControls;
			tableAMRodzWNPLink300.eventUpdate_SyGrWNP += BindControls;
			handlerUpdate_v_jest_RODZ_DZIALALN+= BindControls;
			tableAMRodzDzLink308.eventUpdate_Rok += BindControls;
			tableAMRodzDzLink308.eventUpdate_SyRoDz += BindControls;
			tableAMRodzDzLink308.eventUpdate_NaRoDz += BindControls;
			handlerUpdate_v_jest_S_S_G_W+= BindControls;
			tableAMSSGWLink315.eventUpdate_Rok += BindControls;
			tableAMSSGWLink315.eventUpdate_SyGoWy += BindControls;
			tableAMSSGWLink315.eventUpdate_NaGoWy += BindControls;
			handlerUpdate_v_jest_RODZ_MAJATKU+= BindControls;
			tableAMRoMajLink322.eventUpdate_Rok += BindControls;
			tableAMRoMajLink322.eventUpdate_SyRoMaj += BindControls;
			tableAMRoMajLink322.eventUpdate_NaRoMaj += BindControls;
			tableAMRoMajLink322.eventUpdate_SyGrRoMaj += BindControls;
			handlerUpdate_v_jest_DOSTAWCA+= BindControls;
			tableAMSlDostLink330.eventUpdate_Rok += BindControls;
			tableAMSlDostLink330.eventUpdate_Dostawca += BindControls;
			tableAMSlDostLink330.eventUpdate_NaDostaw += BindControls;
			handlerUpdate_v_jest_MATER_ODPOW+= BindControls;
			tableAMSMOdLink337.eventUpdate_Rok += BindControls;
			tableAMSMOdLink337.eventUpdate_SyZak += BindControls;
			tableAMSMOdLink337.eventUpdate_SyStan += BindControls;
			tableAMSMOdLink337.eventUpdate_SyMOd += BindControls;
			tableAMSMOdLink337.eventUpdate_NaMOd += BindControls;
			handlerUpdate_v_jest_MATER_ODPOWBezSyStan+= BindControls;
			tableAMSMOdLink346.eventUpdate_Rok += BindControls;
			tableAMSMOdLink346.eventUpdate_SyMOd += BindControls;
			tableAMSMOdLink346.eventUpdate_NaMOd += BindControls;
			handlerUpdate_v_jest_STANOWISKO+= BindControls;
			tableAMStanKoszLink353.eventUpdate_Rok += BindControls;
			tableAMStanKoszLink353.eventUpdate_SyZak += BindControls;
			tableAMStanKoszLink353.eventUpdate_SyStan += BindControls;
			tableAMStanKoszLink353.eventUpdate_NaStan += BindControls;
			handlerUpdate_v_jest_ZAKLAD+= BindControls;
			tableAMSZaklLink361.eventUpdate_Rok += BindControls;
			tableAMSZaklLink361.eventUpdate_SyZak += BindControls;
			tableAMSZaklLink361.eventUpdate_NaZak += BindControls;
			// The links filled by the three loaders above have their field events bound here. They
			// sit next to handlerUpdate_v_jest_KASTRA_Nuniq, handlerUpdate_v_jest_KASTRA_uniq and
			// handlerUpdate_v_jest_DOKOPER_Nuniq, which share names with the flags those loaders
			// set.
			handlerUpdate_v_jest_KASTRA_Nuniq+= BindControls;
			tableAMNKaSTraLink368.eventUpdate_Rok += BindControls;
			tableAMNKaSTraLink368.eventUpdate_Miesiac += BindControls;
			tableAMNKaSTraLink368.eventUpdate_KRST += BindControls;
			tableAMNKaSTraLink368.eventUpdate_NrInw += BindControls;
			tableAMNKaSTraLink368.eventUpdate_DSP += BindControls;
			tableAMNKaSTraLink368.eventUpdate_DzPrzych += BindControls;
			handlerUpdate_v_jest_KASTRA_uniq+= BindControls;
			tableAMNKaSTraLink378.eventUpdate_Rok += BindControls;
			tableAMNKaSTraLink378.eventUpdate_Miesiac += BindControls;
			tableAMNKaSTraLink378.eventUpdate_NrInw += BindControls;
			tableAMNKaSTraLink378.eventUpdate_DSP += BindControls;
			tableAMNKaSTraLink378.eventUpdate_DzPrzych += BindControls;
			tableAMNKaSTraLink378.eventUpdate_KRST += BindControls;
			handlerUpdate_v_jest_DOKOPER_Nuniq+= BindControls;
			tableAMDokOperLink388.eventUpdate_Rok += BindControls;
			tableAMDokOperLink388.eventUpdate_Mies += BindControls;
			tableAMDokOperLink388.eventUpdate_KRST += BindControls;
			tableAMDokOperLink388.eventUpdate_NrInw += BindControls;
			tableAMDokOperLink388.eventUpdate_SyDok += BindControls;
			tableAMDokOperLink388.eventUpdate_NR_dokumentu += BindControls;
			handlerUpdate_v_jest_DSP+= BindControls;
			tableAMSDSPLink398.eventUpdate_Rok += BindControls;
			tableAMSDSPLink398.eventUpdate_KRST += BindControls;
			tableAMSDSPLink398.eventUpdate_DSP += BindControls;
			handlerUpdate_v_jest_KRST+= BindControls;
			tableAMSKRSTLink405.eventUpdate_Rok += BindControls;
			tableAMSKRSTLink405.eventUpdate_KRST += BindControls;
			tableAMSKRSTLink405.eventUpdate_WDSP += BindControls;
			// Unlike the preceding link groups, tableAMParAmorLink411 has no handlerUpdate_ entry
			// placed before its events.
			tableAMParAmorLink411.eventUpdate_Okres_obrot += BindControls;
			tableAMParAmorLink411.eventUpdate_ROK += BindControls;
			tableAMParAmorLink411.eventUpdate_MIES += BindControls;
			tableAMParAmorLink411.eventUpdate_WzorNrInw += BindControls;
			tableAMParAmorLink411.eventUpdate_KRSTwNrInw += BindControls;
			tableAMParAmorLink411.eventUpdate_Sezon += BindControls;
			tableAMParAmorLink411.eventUpdate_NrInwUniq += BindControls;
			tableAMParAmorLink411.eventUpdate_WprowBO += BindControls;
			handlerUpdate_vNazwaPicture+= BindControls;
			handlerUpdate_vCzyMaterOdpBezSyStan+= BindControls;
		}
	}
}
