/*
 * Fills the edit form's main record and its thirteen linked lookup records, then sets the
 * function-key captions. DataInitialize either clears the main record to defaults (create mode
 * with row 0) or copies it from row RowNumber of DataSourcetableDokOper_KOP. For each lookup it
 * then adds a Min/Max query pair with equal values to that lookup's data source, reinitialises it
 * and copies row 0 into the matching link object. A lookup that finds nothing has its link zeroed,
 * and ten of the lookups also record found or not found in a v_jest_ field. Most lookups take
 * their keys from the main record just filled, and the operation lookup takes its keys from the
 * document-type link. The order of the blocks therefore matters, and the update handlers stay
 * detached from the first line to every exit.
 */
using System.Windows.Forms;
using System.Data;

namespace ZenteNor.P_Edycja_Przesuniecie {
    public partial class P_Edycja_Przesuniecie: System.Windows.Forms.Form, ZenteNor.AllPrograms.IP_Edycja_Przesuniecie 


	{

#region Standard calls


		/// <summary>
		/// Returns true once the main record and all lookups have been processed. It returns false
		/// only in the edit path, when DataSourcetableDokOper_KOP is null or has no row at
		/// RowNumber. The create path and the edit path run the same thirteen lookups in the same
		/// order; they differ only in where the main record's values come from.
		/// </summary>
		private bool DataInitialize(int RowNumber) {
			// Detaching here means every assignment to the main record and the link objects below
			// happens with the update handlers off. Each of the three return statements is
			// preceded by RegisterUpdateHandlers, so no normal exit leaves them detached.
			UnregisterUpdateHandlers();
			// Both conditions must hold to build an empty record. Create mode with any RowNumber
			// other than 0 takes the else branch and loads that existing row exactly as the edit
			// path does.
			if (executionControl.IsCreateMode && RowNumber == 0) {
				// Identities of the main record and all thirteen links are cleared before anything
				// is filled. A link whose data source turns out to be null gets only this reset;
				// its other fields keep the values they held before the call.
				tableDokOper_KOP.ResetIdentity();
				tableAMParAmorLink13.ResetIdentity();
				tableAMSKRSTLink44.ResetIdentity();
				tableAMSDSPLink53.ResetIdentity();
				tableAMNKaSTraLink81.ResetIdentity();
				tableAMNKaSTraLink90.ResetIdentity();
				tableAMSZaklLink113.ResetIdentity();
				tableAMStanKoszLink123.ResetIdentity();
				tableAMSMOdLink134.ResetIdentity();
				tableAMSZaklLink149.ResetIdentity();
				tableAMStanKoszLink163.ResetIdentity();
				tableAMSMOdLink176.ResetIdentity();
				tableAMSlDokLink236.ResetIdentity();
				tableSOperacjiLink245.ResetIdentity();
				// Every field of the main record gets a neutral default: 0 for numbers, empty
				// text, false for flags and KMPRuntime.Lang.Dates.InitialDate for dates. Where a
				// field is a wrapper (RokS, NrDumentu, Nazwa, the Sy* and Part* groups, the
				// Tak_Nie_P flags), its inner member is assigned instead.
				tableDokOper_KOP.RokS.Rok = 0;
				tableDokOper_KOP.GrpNum = "";
				tableDokOper_KOP.NrDumentu.NR_dokumentu = 0;
				tableDokOper_KOP.DzWyst = KMPRuntime.Lang.Dates.InitialDate;
				// KRST, DSP and NrInw set here are read back below as keys of the KRST, DSP and
				// both KaSTra lookups. In create mode those lookups therefore search with these
				// default values, not with anything the user has typed.
				tableDokOper_KOP.KRST = 0;
				tableDokOper_KOP.DSP = "";
				tableDokOper_KOP.NrInw = "";
				tableDokOper_KOP.Tresc1 = "";
				tableDokOper_KOP.Tresc2 = "";
				tableDokOper_KOP.Nazwa.NZ_asortymentu = "";
				// SyZak, SyStan and SyMod feed the first chain of location lookups (links 113,
				// 123, 134). The Part* trio below feeds the second chain (links 149, 163, 176), so
				// the defaults here decide what both chains query in create mode.
				tableDokOper_KOP.SyZak.SY_zakladu_Z = 0;
				tableDokOper_KOP.SyStan.Konto_anal_ = 0;
				tableDokOper_KOP.SyMod.Konto_anal_ = 0;
				// PartSyZak, PartSyStan and PartSyMod mirror the three fields above and are kept
				// separate, because the second lookup chain reads only these.
				tableDokOper_KOP.PartSyZak.SY_zakladu_Z = 0;
				tableDokOper_KOP.PartSyStan.Konto_anal_ = 0;
				tableDokOper_KOP.PartSyMod.Konto_anal_ = 0;
				tableDokOper_KOP.SyDostaw.Konto_anal_ = 0;
				tableDokOper_KOP.SyRoMaj = "";
				tableDokOper_KOP.SyGrRoMaj = "";
				tableDokOper_KOP.SyGoWy = "";
				tableDokOper_KOP.SyRodzDz = "";
				tableDokOper_KOP.SyRodzWNP = "";
				// WskWNP, Sezon and WskUzywania are Tak_Nie_P wrappers, so their inner boolean is
				// cleared rather than the wrapper itself.
				tableDokOper_KOP.WskWNP.Tak_Nie_P = false;
				tableDokOper_KOP.SyGrWNP = "";
				tableDokOper_KOP.SyDotac = "";
				tableDokOper_KOP.Sezon.Tak_Nie_P = false;
				tableDokOper_KOP.MiesSezon = "";
				tableDokOper_KOP.MiesProd.Miesiac = 0;
				tableDokOper_KOP.RokProd.Rok = 0;
				tableDokOper_KOP.NrFabr = "";
				tableDokOper_KOP.IloCzSklad = 0;
				tableDokOper_KOP.SyTyp = "";
				tableDokOper_KOP.WskUzywania.Tak_Nie_P = false;
				// All four date fields of the record (DzWyst, DzReal, DzEksl, DzZakup) use the
				// same initial date, so an unset date is the same value in each of them.
				tableDokOper_KOP.DzReal = KMPRuntime.Lang.Dates.InitialDate;
				tableDokOper_KOP.DzEksl = KMPRuntime.Lang.Dates.InitialDate;
				tableDokOper_KOP.PartKRST = 0;
				tableDokOper_KOP.PartDSP = "";
				tableDokOper_KOP.PartNrInw = "";
				tableDokOper_KOP.P1Ok = false;
				tableDokOper_KOP.DzZakup = KMPRuntime.Lang.Dates.InitialDate;
				// Each lookup is a pair of null-guarded blocks: the first sets the query and
				// rebuilds the source, the second reads the result. A null source skips both and
				// leaves the link with only its reset identity. Here both bounds of Okres_obrot
				// get the same year, PAR_Rok_S.Rok cast to decimal, so the pair brackets one
				// period value.
				if (DataSource13tableAMParAmor != null) {
					DataSource13tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink13.PrepareOkres_obrot((decimal)PAR_Rok_S.Rok));
					DataSource13tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink13.PrepareOkres_obrot((decimal)PAR_Rok_S.Rok));
					// ReinitSource comes after both AddQuery calls, so the source is rebuilt with
					// the complete key set. The HasRow check in the next block depends on that
					// rebuild having happened.
					DataSource13tableAMParAmor.ReinitSource();
				}
				if (DataSource13tableAMParAmor != null) {
					// Only row 0 is consulted; if the query returns several rows, the rest are
					// ignored.
					if (DataSource13tableAMParAmor.HasRow(0)) {
						System.Data.DataRowView dataRow = DataSource13tableAMParAmor.ReadRow(0);
						// The identity and each field are read separately from the same row view,
						// so a field of the link that has no Read call here keeps its old value.
						tableAMParAmorLink13.ReadIdentity(dataRow);
						tableAMParAmorLink13.ReadOkres_obrot(dataRow);
						tableAMParAmorLink13.ReadROK(dataRow);
						tableAMParAmorLink13.ReadMIES(dataRow);
						tableAMParAmorLink13.ReadWzorNrInw(dataRow);
						tableAMParAmorLink13.ReadKRSTwNrInw(dataRow);
						tableAMParAmorLink13.ReadSezon(dataRow);
						tableAMParAmorLink13.ReadNrInwUniq(dataRow);
						tableAMParAmorLink13.ReadData_BO(dataRow);
						tableAMParAmorLink13.ReadData_BZ(dataRow);
					} else {
						tableAMParAmorLink13.ResetIdentity();
						tableAMParAmorLink13.Okres_obrot = 0;
						tableAMParAmorLink13.ROK = 0;
						tableAMParAmorLink13.MIES = 0;
						tableAMParAmorLink13.WzorNrInw = "";
						tableAMParAmorLink13.KRSTwNrInw = false;
						tableAMParAmorLink13.Sezon = false;
						tableAMParAmorLink13.NrInwUniq = false;
						tableAMParAmorLink13.Data_BO = KMPRuntime.Lang.Dates.InitialDate;
						tableAMParAmorLink13.Data_BZ = KMPRuntime.Lang.Dates.InitialDate;
					}
				}
				// The KRST lookup is keyed by year and the main record's KRST. For example, with
				// PAR_Rok_S.Rok = Y in create mode, it sends RokMin = RokMax = Y and KRSTMin =
				// KRSTMax = 0, because KRST was just set to 0.
				if (DataSource44tableAMSKRST != null) {
					DataSource44tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink44.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource44tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink44.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource44tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink44.PrepareKRST((decimal)tableDokOper_KOP.KRST));
					DataSource44tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink44.PrepareKRST((decimal)tableDokOper_KOP.KRST));
					DataSource44tableAMSKRST.ReinitSource();
				}
				if (DataSource44tableAMSKRST != null) {
					if (DataSource44tableAMSKRST.HasRow(0)) {
						System.Data.DataRowView dataRow = DataSource44tableAMSKRST.ReadRow(0);
						tableAMSKRSTLink44.ReadIdentity(dataRow);
						tableAMSKRSTLink44.ReadRok(dataRow);
						tableAMSKRSTLink44.ReadKRST(dataRow);
						tableAMSKRSTLink44.ReadWDSP(dataRow);
						// v_jest_KRST records whether this lookup found a row. If
						// DataSource44tableAMSKRST is null, neither assignment runs and the flag
						// keeps whatever it held before the call.
						v_jest_KRST = true ;
					} else {
						// The not-found branch resets exactly the fields the found branch reads
						// (identity, Rok, KRST, WDSP), so the link never mixes a stale row with
						// new zeros.
						tableAMSKRSTLink44.ResetIdentity();
						tableAMSKRSTLink44.Rok = 0;
						tableAMSKRSTLink44.KRST = 0;
						tableAMSKRSTLink44.WDSP = false;
						v_jest_KRST = false ;
					}
				}
				// The DSP lookup narrows the KRST key further: year, KRST and DSP must all match.
				// DSP is text and goes to PrepareDSP without the decimal cast used for numeric
				// keys.
				if (DataSource53tableAMSDSP != null) {
					DataSource53tableAMSDSP.AddQuery("RokMin", tableAMSDSPLink53.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource53tableAMSDSP.AddQuery("RokMax", tableAMSDSPLink53.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource53tableAMSDSP.AddQuery("KRSTMin", tableAMSDSPLink53.PrepareKRST((decimal)tableDokOper_KOP.KRST));
					DataSource53tableAMSDSP.AddQuery("KRSTMax", tableAMSDSPLink53.PrepareKRST((decimal)tableDokOper_KOP.KRST));
					DataSource53tableAMSDSP.AddQuery("DSPMin", tableAMSDSPLink53.PrepareDSP(tableDokOper_KOP.DSP));
					DataSource53tableAMSDSP.AddQuery("DSPMax", tableAMSDSPLink53.PrepareDSP(tableDokOper_KOP.DSP));
					DataSource53tableAMSDSP.ReinitSource();
				}
				if (DataSource53tableAMSDSP != null) {
					if (DataSource53tableAMSDSP.HasRow(0)) {
						System.Data.DataRowView dataRow = DataSource53tableAMSDSP.ReadRow(0);
						tableAMSDSPLink53.ReadIdentity(dataRow);
						tableAMSDSPLink53.ReadRok(dataRow);
						tableAMSDSPLink53.ReadKRST(dataRow);
						tableAMSDSPLink53.ReadDSP(dataRow);
						// v_jest_DSP is set independently of v_jest_KRST. A DSP row can be
						// reported found even when the KRST lookup found nothing, and the reverse
						// can also happen.
						v_jest_DSP = true ;
					} else {
						tableAMSDSPLink53.ResetIdentity();
						tableAMSDSPLink53.Rok = 0;
						tableAMSDSPLink53.KRST = 0;
						tableAMSDSPLink53.DSP = "";
						v_jest_DSP = false ;
					}
				}
				// Unlike the dictionary lookups, this KaSTra lookup takes its period from
				// PAR_Rok_Wpr and PAR_M_c_Wpr rather than PAR_Rok_S. It filters on year, month,
				// KRST and NrInw together.
				if (DataSource81tableAMNKaSTra != null) {
					DataSource81tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink81.PrepareRok((decimal)PAR_Rok_Wpr.Rok));
					DataSource81tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink81.PrepareRok((decimal)PAR_Rok_Wpr.Rok));
					DataSource81tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink81.PrepareMiesiac((decimal)PAR_M_c_Wpr.Miesiac));
					DataSource81tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink81.PrepareMiesiac((decimal)PAR_M_c_Wpr.Miesiac));
					DataSource81tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink81.PrepareKRST((decimal)tableDokOper_KOP.KRST));
					DataSource81tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink81.PrepareKRST((decimal)tableDokOper_KOP.KRST));
					DataSource81tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink81.PrepareNrInw(tableDokOper_KOP.NrInw));
					DataSource81tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink81.PrepareNrInw(tableDokOper_KOP.NrInw));
					DataSource81tableAMNKaSTra.ReinitSource();
				}
				if (DataSource81tableAMNKaSTra != null) {
					if (DataSource81tableAMNKaSTra.HasRow(0)) {
						System.Data.DataRowView dataRow = DataSource81tableAMNKaSTra.ReadRow(0);
						tableAMNKaSTraLink81.ReadIdentity(dataRow);
						tableAMNKaSTraLink81.ReadRok(dataRow);
						tableAMNKaSTraLink81.ReadMiesiac(dataRow);
						tableAMNKaSTraLink81.ReadKRST(dataRow);
						tableAMNKaSTraLink81.ReadNrInw(dataRow);
						tableAMNKaSTraLink81.ReadDSP(dataRow);
						// v_jest_KASTRA_uniq is true only when a row matches all four keys,
						// including the record's KRST.
						v_jest_KASTRA_uniq = true ;
					} else {
						tableAMNKaSTraLink81.ResetIdentity();
						tableAMNKaSTraLink81.Rok = 0;
						tableAMNKaSTraLink81.Miesiac = 0;
						tableAMNKaSTraLink81.KRST = 0;
						tableAMNKaSTraLink81.NrInw = "";
						tableAMNKaSTraLink81.DSP = "";
						v_jest_KASTRA_uniq = false ;
					}
				}
				// This lookup uses the same table and period as link 81 but drops the KRST filter,
				// so it matches NrInw under any KRST. For example, if NrInw N exists only under
				// KRST 3 while the record has KRST 5, link 81 finds nothing and this lookup finds
				// the KRST 3 row.
				if (DataSource90tableAMNKaSTra != null) {
					DataSource90tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink90.PrepareRok((decimal)PAR_Rok_Wpr.Rok));
					DataSource90tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink90.PrepareRok((decimal)PAR_Rok_Wpr.Rok));
					DataSource90tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink90.PrepareMiesiac((decimal)PAR_M_c_Wpr.Miesiac));
					DataSource90tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink90.PrepareMiesiac((decimal)PAR_M_c_Wpr.Miesiac));
					DataSource90tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink90.PrepareNrInw(tableDokOper_KOP.NrInw));
					DataSource90tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink90.PrepareNrInw(tableDokOper_KOP.NrInw));
					DataSource90tableAMNKaSTra.ReinitSource();
				}
				if (DataSource90tableAMNKaSTra != null) {
					if (DataSource90tableAMNKaSTra.HasRow(0)) {
						System.Data.DataRowView dataRow = DataSource90tableAMNKaSTra.ReadRow(0);
						tableAMNKaSTraLink90.ReadIdentity(dataRow);
						tableAMNKaSTraLink90.ReadRok(dataRow);
						tableAMNKaSTraLink90.ReadMiesiac(dataRow);
						tableAMNKaSTraLink90.ReadNrInw(dataRow);
						tableAMNKaSTraLink90.ReadDSP(dataRow);
						// KRST is read last here but is still filled from the found row, so it can
						// differ from the main record's KRST.
						tableAMNKaSTraLink90.ReadKRST(dataRow);
						// v_jest_KASTRA_Nuniq is the KRST-independent counterpart of
						// v_jest_KASTRA_uniq; both are set in every call where their sources
						// exist.
						v_jest_KASTRA_Nuniq = true ;
					} else {
						tableAMNKaSTraLink90.ResetIdentity();
						tableAMNKaSTraLink90.Rok = 0;
						tableAMNKaSTraLink90.Miesiac = 0;
						tableAMNKaSTraLink90.NrInw = "";
						tableAMNKaSTraLink90.DSP = "";
						tableAMNKaSTraLink90.KRST = 0;
						v_jest_KASTRA_Nuniq = false ;
					}
				}
				// First level of the main location chain: year plus SyZak.SY_zakladu_Z from the
				// main record.
				if (DataSource113tableAMSZakl != null) {
					DataSource113tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink113.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource113tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink113.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource113tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink113.PrepareSyZak((decimal)tableDokOper_KOP.SyZak.SY_zakladu_Z));
					DataSource113tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink113.PrepareSyZak((decimal)tableDokOper_KOP.SyZak.SY_zakladu_Z));
					DataSource113tableAMSZakl.ReinitSource();
				}
				if (DataSource113tableAMSZakl != null) {
					if (DataSource113tableAMSZakl.HasRow(0)) {
						System.Data.DataRowView dataRow = DataSource113tableAMSZakl.ReadRow(0);
						tableAMSZaklLink113.ReadIdentity(dataRow);
						tableAMSZaklLink113.ReadRok(dataRow);
						tableAMSZaklLink113.ReadSyZak(dataRow);
						tableAMSZaklLink113.ReadNaZak(dataRow);
						v_jest_ZAKLAD = true ;
					} else {
						tableAMSZaklLink113.ResetIdentity();
						tableAMSZaklLink113.Rok = 0;
						tableAMSZaklLink113.SyZak = 0;
						tableAMSZaklLink113.NaZak = "";
						v_jest_ZAKLAD = false ;
					}
				}
				// Second level: the same year and SyZak plus SyStan.Konto_anal_. A SyStan value is
				// therefore looked up only under the SyZak of the main record.
				if (DataSource123tableAMStanKosz != null) {
					DataSource123tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink123.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource123tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink123.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource123tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink123.PrepareSyZak((decimal)tableDokOper_KOP.SyZak.SY_zakladu_Z));
					DataSource123tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink123.PrepareSyZak((decimal)tableDokOper_KOP.SyZak.SY_zakladu_Z));
					DataSource123tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink123.PrepareSyStan((decimal)tableDokOper_KOP.SyStan.Konto_anal_));
					DataSource123tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink123.PrepareSyStan((decimal)tableDokOper_KOP.SyStan.Konto_anal_));
					DataSource123tableAMStanKosz.ReinitSource();
				}
				if (DataSource123tableAMStanKosz != null) {
					if (DataSource123tableAMStanKosz.HasRow(0)) {
						System.Data.DataRowView dataRow = DataSource123tableAMStanKosz.ReadRow(0);
						tableAMStanKoszLink123.ReadIdentity(dataRow);
						tableAMStanKoszLink123.ReadRok(dataRow);
						tableAMStanKoszLink123.ReadSyZak(dataRow);
						tableAMStanKoszLink123.ReadSyStan(dataRow);
						tableAMStanKoszLink123.ReadNaStan(dataRow);
						v_jest_STANOWISKO = true ;
					} else {
						tableAMStanKoszLink123.ResetIdentity();
						tableAMStanKoszLink123.Rok = 0;
						tableAMStanKoszLink123.SyZak = 0;
						tableAMStanKoszLink123.SyStan = 0;
						tableAMStanKoszLink123.NaStan = "";
						v_jest_STANOWISKO = false ;
					}
				}
				// Third level adds SyMod.Konto_anal_. All three keys are read from the main
				// record, not from links 113 or 123, so this query runs even when those lookups
				// found nothing.
				if (DataSource134tableAMSMOd != null) {
					DataSource134tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink134.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource134tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink134.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource134tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink134.PrepareSyZak((decimal)tableDokOper_KOP.SyZak.SY_zakladu_Z));
					DataSource134tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink134.PrepareSyZak((decimal)tableDokOper_KOP.SyZak.SY_zakladu_Z));
					DataSource134tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink134.PrepareSyStan((decimal)tableDokOper_KOP.SyStan.Konto_anal_));
					DataSource134tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink134.PrepareSyStan((decimal)tableDokOper_KOP.SyStan.Konto_anal_));
					DataSource134tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink134.PrepareSyMOd((decimal)tableDokOper_KOP.SyMod.Konto_anal_));
					DataSource134tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink134.PrepareSyMOd((decimal)tableDokOper_KOP.SyMod.Konto_anal_));
					DataSource134tableAMSMOd.ReinitSource();
				}
				if (DataSource134tableAMSMOd != null) {
					if (DataSource134tableAMSMOd.HasRow(0)) {
						System.Data.DataRowView dataRow = DataSource134tableAMSMOd.ReadRow(0);
						tableAMSMOdLink134.ReadIdentity(dataRow);
						tableAMSMOdLink134.ReadRok(dataRow);
						tableAMSMOdLink134.ReadSyZak(dataRow);
						tableAMSMOdLink134.ReadSyStan(dataRow);
						tableAMSMOdLink134.ReadSyMOd(dataRow);
						tableAMSMOdLink134.ReadNaMOd(dataRow);
						// Like the other chain flags, v_jest_MATER_ODPOW reflects only its own
						// query. It can be true while v_jest_ZAKLAD or v_jest_STANOWISKO is false.
						v_jest_MATER_ODPOW = true ;
					} else {
						tableAMSMOdLink134.ResetIdentity();
						tableAMSMOdLink134.Rok = 0;
						tableAMSMOdLink134.SyZak = 0;
						tableAMSMOdLink134.SyStan = 0;
						tableAMSMOdLink134.SyMOd = 0;
						tableAMSMOdLink134.NaMOd = "";
						v_jest_MATER_ODPOW = false ;
					}
				}
				// The second chain repeats links 113, 123 and 134 on the Part* fields. It writes
				// to its own links and to the v_jest_2_ flags, so both location sets are held side
				// by side.
				if (DataSource149tableAMSZakl != null) {
					DataSource149tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink149.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource149tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink149.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource149tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink149.PrepareSyZak((decimal)tableDokOper_KOP.PartSyZak.SY_zakladu_Z));
					DataSource149tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink149.PrepareSyZak((decimal)tableDokOper_KOP.PartSyZak.SY_zakladu_Z));
					DataSource149tableAMSZakl.ReinitSource();
				}
				if (DataSource149tableAMSZakl != null) {
					if (DataSource149tableAMSZakl.HasRow(0)) {
						System.Data.DataRowView dataRow = DataSource149tableAMSZakl.ReadRow(0);
						tableAMSZaklLink149.ReadIdentity(dataRow);
						tableAMSZaklLink149.ReadRok(dataRow);
						tableAMSZaklLink149.ReadSyZak(dataRow);
						tableAMSZaklLink149.ReadNaZak(dataRow);
						v_jest_2_ZAKLAD = true ;
					} else {
						tableAMSZaklLink149.ResetIdentity();
						tableAMSZaklLink149.Rok = 0;
						tableAMSZaklLink149.SyZak = 0;
						tableAMSZaklLink149.NaZak = "";
						v_jest_2_ZAKLAD = false ;
					};
				}
				// Second-chain station lookup: year, PartSyZak and PartSyStan. It uses none of the
				// main-chain keys, so the two chains can point at different plants.
				if (DataSource163tableAMStanKosz != null) {
					DataSource163tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink163.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource163tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink163.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource163tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink163.PrepareSyZak((decimal)tableDokOper_KOP.PartSyZak.SY_zakladu_Z));
					DataSource163tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink163.PrepareSyZak((decimal)tableDokOper_KOP.PartSyZak.SY_zakladu_Z));
					DataSource163tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink163.PrepareSyStan((decimal)tableDokOper_KOP.PartSyStan.Konto_anal_));
					DataSource163tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink163.PrepareSyStan((decimal)tableDokOper_KOP.PartSyStan.Konto_anal_));
					DataSource163tableAMStanKosz.ReinitSource();
				}
				if (DataSource163tableAMStanKosz != null) {
					if (DataSource163tableAMStanKosz.HasRow(0)) {
						System.Data.DataRowView dataRow = DataSource163tableAMStanKosz.ReadRow(0);
						tableAMStanKoszLink163.ReadIdentity(dataRow);
						tableAMStanKoszLink163.ReadRok(dataRow);
						tableAMStanKoszLink163.ReadSyZak(dataRow);
						tableAMStanKoszLink163.ReadSyStan(dataRow);
						tableAMStanKoszLink163.ReadNaStan(dataRow);
						v_jest_2_STANOWISKO = true ;
					} else {
						tableAMStanKoszLink163.ResetIdentity();
						tableAMStanKoszLink163.Rok = 0;
						tableAMStanKoszLink163.SyZak = 0;
						tableAMStanKoszLink163.SyStan = 0;
						tableAMStanKoszLink163.NaStan = "";
						v_jest_2_STANOWISKO = false ;
					};
				}
				// Second-chain third level, keyed by PartSyZak, PartSyStan and PartSyMod. It
				// follows the same pattern as link 134.
				if (DataSource176tableAMSMOd != null) {
					DataSource176tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink176.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource176tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink176.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource176tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink176.PrepareSyZak((decimal)tableDokOper_KOP.PartSyZak.SY_zakladu_Z));
					DataSource176tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink176.PrepareSyZak((decimal)tableDokOper_KOP.PartSyZak.SY_zakladu_Z));
					DataSource176tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink176.PrepareSyStan((decimal)tableDokOper_KOP.PartSyStan.Konto_anal_));
					DataSource176tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink176.PrepareSyStan((decimal)tableDokOper_KOP.PartSyStan.Konto_anal_));
					DataSource176tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink176.PrepareSyMOd((decimal)tableDokOper_KOP.PartSyMod.Konto_anal_));
					DataSource176tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink176.PrepareSyMOd((decimal)tableDokOper_KOP.PartSyMod.Konto_anal_));
					DataSource176tableAMSMOd.ReinitSource();
				}
				if (DataSource176tableAMSMOd != null) {
					if (DataSource176tableAMSMOd.HasRow(0)) {
						System.Data.DataRowView dataRow = DataSource176tableAMSMOd.ReadRow(0);
						tableAMSMOdLink176.ReadIdentity(dataRow);
						tableAMSMOdLink176.ReadRok(dataRow);
						tableAMSMOdLink176.ReadSyZak(dataRow);
						tableAMSMOdLink176.ReadSyStan(dataRow);
						tableAMSMOdLink176.ReadSyMOd(dataRow);
						tableAMSMOdLink176.ReadNaMOd(dataRow);
						v_jest_2_MATER_ODPOW = true ;
					} else {
						tableAMSMOdLink176.ResetIdentity();
						tableAMSMOdLink176.Rok = 0;
						tableAMSMOdLink176.SyZak = 0;
						tableAMSMOdLink176.SyStan = 0;
						tableAMSMOdLink176.SyMOd = 0;
						tableAMSMOdLink176.NaMOd = "";
						v_jest_2_MATER_ODPOW = false ;
					}
				}
				// The document-type lookup is keyed by year and PAR_SyDok.SY_dokumentu_Z, a form
				// parameter rather than a field of the main record. That value is passed to
				// PrepareSyDok without a cast, and the lookup sets no flag.
				if (DataSource236tableAMSlDok != null) {
					DataSource236tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink236.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource236tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink236.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource236tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink236.PrepareSyDok(PAR_SyDok.SY_dokumentu_Z));
					DataSource236tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink236.PrepareSyDok(PAR_SyDok.SY_dokumentu_Z));
					DataSource236tableAMSlDok.ReinitSource();
				}
				if (DataSource236tableAMSlDok != null) {
					if (DataSource236tableAMSlDok.HasRow(0)) {
						System.Data.DataRowView dataRow = DataSource236tableAMSlDok.ReadRow(0);
						tableAMSlDokLink236.ReadIdentity(dataRow);
						tableAMSlDokLink236.ReadRok(dataRow);
						tableAMSlDokLink236.ReadSyDok(dataRow);
						tableAMSlDokLink236.ReadNaDok(dataRow);
						tableAMSlDokLink236.ReadGrDok(dataRow);
						// RoOper and SyOper read here become the keys of the operation lookup that
						// follows.
						tableAMSlDokLink236.ReadRoOper(dataRow);
						tableAMSlDokLink236.ReadSyOper(dataRow);
					} else {
						tableAMSlDokLink236.ResetIdentity();
						tableAMSlDokLink236.Rok = 0;
						tableAMSlDokLink236.SyDok = "";
						tableAMSlDokLink236.NaDok = "";
						tableAMSlDokLink236.GrDok = "";
						tableAMSlDokLink236.RoOper = "";
						tableAMSlDokLink236.SyOper = "";
					}
				}
				// This block must stay after the document-type lookup, because its keys come from
				// tableAMSlDokLink236, not from the main record. If DataSource236tableAMSlDok is
				// null, the RoOper and SyOper values the link holds at that point are used.
				if (DataSource245tableSOperacji != null) {
					DataSource245tableSOperacji.AddQuery("RokMin", tableSOperacjiLink245.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource245tableSOperacji.AddQuery("RokMax", tableSOperacjiLink245.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource245tableSOperacji.AddQuery("RodzOperMin", tableSOperacjiLink245.PrepareRodzOper(tableAMSlDokLink236.RoOper));
					DataSource245tableSOperacji.AddQuery("RodzOperMax", tableSOperacjiLink245.PrepareRodzOper(tableAMSlDokLink236.RoOper));
					DataSource245tableSOperacji.AddQuery("SyOperMin", tableSOperacjiLink245.PrepareSyOper(tableAMSlDokLink236.SyOper));
					DataSource245tableSOperacji.AddQuery("SyOperMax", tableSOperacjiLink245.PrepareSyOper(tableAMSlDokLink236.SyOper));
					DataSource245tableSOperacji.ReinitSource();
				}
				if (DataSource245tableSOperacji != null) {
					if (DataSource245tableSOperacji.HasRow(0)) {
						System.Data.DataRowView dataRow = DataSource245tableSOperacji.ReadRow(0);
						tableSOperacjiLink245.ReadIdentity(dataRow);
						tableSOperacjiLink245.ReadRok(dataRow);
						tableSOperacjiLink245.ReadRodzOper(dataRow);
						tableSOperacjiLink245.ReadSyOper(dataRow);
						tableSOperacjiLink245.ReadNaOper(dataRow);
					} else {
						// This link's Rok, SyOper and NaOper are wrappers, so their inner members
						// (Rok, SySlownik, nazwa_1) are cleared. RodzOper is a plain field and is
						// set directly.
						tableSOperacjiLink245.ResetIdentity();
						tableSOperacjiLink245.Rok.Rok = 0;
						tableSOperacjiLink245.RodzOper = "";
						tableSOperacjiLink245.SyOper.SySlownik = "";
						tableSOperacjiLink245.NaOper.nazwa_1 = "";
					}
				}
				// The captions do not depend on the loaded data and are assigned identically in
				// both branches. v_Klawisz_F8_konta receives the same text as KL_F8_Konta_MPK.
				KL_F3_Usun = "F3 Usuń";
				KL_F4_WartosciOdpis = "F4 Wartości/Odpisy";
				KL_F6 = "F6 Druk";
				KL_F7_Opis = "F7 Opis";
				KL_F8_Konta_MPK = "F8 Konta MPK";
				v_Klawisz_F8_konta = "F8 Konta MPK";
			} else {
				// The same thirteen identity resets as the create path run before the source
				// checks. An early false return therefore leaves every link without an identity
				// while its other fields keep their previous values.
				tableDokOper_KOP.ResetIdentity();
				tableAMParAmorLink13.ResetIdentity();
				tableAMSKRSTLink44.ResetIdentity();
				tableAMSDSPLink53.ResetIdentity();
				tableAMNKaSTraLink81.ResetIdentity();
				tableAMNKaSTraLink90.ResetIdentity();
				tableAMSZaklLink113.ResetIdentity();
				tableAMStanKoszLink123.ResetIdentity();
				tableAMSMOdLink134.ResetIdentity();
				tableAMSZaklLink149.ResetIdentity();
				tableAMStanKoszLink163.ResetIdentity();
				tableAMSMOdLink176.ResetIdentity();
				tableAMSlDokLink236.ResetIdentity();
				tableSOperacjiLink245.ResetIdentity();
				// With no main data source, nothing is read and the method reports failure after
				// reattaching the handlers.
				if (DataSourcetableDokOper_KOP == null) {
					RegisterUpdateHandlers();
					return false;
				}
				// RowNumber is an index into DataSourcetableDokOper_KOP. An index with no row ends
				// the load with false, handlers reattached, and no lookup run.
				if (!DataSourcetableDokOper_KOP.HasRow(RowNumber)) {
					RegisterUpdateHandlers();
					return false;
				}
				// All main-record fields come from this single row view. They must all be read
				// before the lookups, which take their keys from these values.
				DataRowView kopRow = DataSourcetableDokOper_KOP.ReadRow(RowNumber);
				tableDokOper_KOP.ReadIdentity(kopRow);
				tableDokOper_KOP.ReadRokS(kopRow);
				tableDokOper_KOP.ReadGrpNum(kopRow);
				tableDokOper_KOP.ReadNrDumentu(kopRow);
				tableDokOper_KOP.ReadDzWyst(kopRow);
				// KRST, DSP and NrInw read here replace the create-path defaults as keys of the
				// KRST, DSP and both KaSTra lookups.
				tableDokOper_KOP.ReadKRST(kopRow);
				tableDokOper_KOP.ReadDSP(kopRow);
				tableDokOper_KOP.ReadNrInw(kopRow);
				tableDokOper_KOP.ReadTresc1(kopRow);
				tableDokOper_KOP.ReadTresc2(kopRow);
				tableDokOper_KOP.ReadNazwa(kopRow);
				// SyZak, SyStan and SyMod, and the Part* trio after them, are read before any
				// location lookup, so both chains see the stored record's values.
				tableDokOper_KOP.ReadSyZak(kopRow);
				tableDokOper_KOP.ReadSyStan(kopRow);
				tableDokOper_KOP.ReadSyMod(kopRow);
				tableDokOper_KOP.ReadPartSyZak(kopRow);
				tableDokOper_KOP.ReadPartSyStan(kopRow);
				tableDokOper_KOP.ReadPartSyMod(kopRow);
				tableDokOper_KOP.ReadSyDostaw(kopRow);
				tableDokOper_KOP.ReadSyRoMaj(kopRow);
				tableDokOper_KOP.ReadSyGrRoMaj(kopRow);
				tableDokOper_KOP.ReadSyGoWy(kopRow);
				tableDokOper_KOP.ReadSyRodzDz(kopRow);
				tableDokOper_KOP.ReadSyRodzWNP(kopRow);
				// WskWNP, Sezon and WskUzywania are read into their Tak_Nie_P wrappers by their
				// own Read methods, just as the create path clears their inner flags.
				tableDokOper_KOP.ReadWskWNP(kopRow);
				tableDokOper_KOP.ReadSyGrWNP(kopRow);
				tableDokOper_KOP.ReadSyDotac(kopRow);
				tableDokOper_KOP.ReadSezon(kopRow);
				tableDokOper_KOP.ReadMiesSezon(kopRow);
				tableDokOper_KOP.ReadMiesProd(kopRow);
				tableDokOper_KOP.ReadRokProd(kopRow);
				tableDokOper_KOP.ReadNrFabr(kopRow);
				tableDokOper_KOP.ReadIloCzSklad(kopRow);
				tableDokOper_KOP.ReadSyTyp(kopRow);
				tableDokOper_KOP.ReadWskUzywania(kopRow);
				tableDokOper_KOP.ReadDzReal(kopRow);
				tableDokOper_KOP.ReadDzEksl(kopRow);
				tableDokOper_KOP.ReadPartKRST(kopRow);
				tableDokOper_KOP.ReadPartDSP(kopRow);
				tableDokOper_KOP.ReadPartNrInw(kopRow);
				// P1Ok and DzZakup complete the same field set that the create path defaults, so
				// both paths leave every listed field of the main record assigned.
				tableDokOper_KOP.ReadP1Ok(kopRow);
				tableDokOper_KOP.ReadDzZakup(kopRow);
				// From here on, the lookups repeat the create path block for block; only the keys
				// differ, because they now come from the stored record. The parameter lookup is
				// the exception, since it depends only on PAR_Rok_S.Rok and gives the same result
				// in both paths.
				if (DataSource13tableAMParAmor != null) {
					DataSource13tableAMParAmor.AddQuery("Okres_obrotMin", tableAMParAmorLink13.PrepareOkres_obrot((decimal)PAR_Rok_S.Rok));
					DataSource13tableAMParAmor.AddQuery("Okres_obrotMax", tableAMParAmorLink13.PrepareOkres_obrot((decimal)PAR_Rok_S.Rok));
					DataSource13tableAMParAmor.ReinitSource();
				}
				if (DataSource13tableAMParAmor != null) {
					if (DataSource13tableAMParAmor.HasRow(0)) {
						System.Data.DataRowView dataRow = DataSource13tableAMParAmor.ReadRow(0);
						tableAMParAmorLink13.ReadIdentity(dataRow);
						tableAMParAmorLink13.ReadOkres_obrot(dataRow);
						tableAMParAmorLink13.ReadROK(dataRow);
						tableAMParAmorLink13.ReadMIES(dataRow);
						tableAMParAmorLink13.ReadWzorNrInw(dataRow);
						tableAMParAmorLink13.ReadKRSTwNrInw(dataRow);
						tableAMParAmorLink13.ReadSezon(dataRow);
						tableAMParAmorLink13.ReadNrInwUniq(dataRow);
						tableAMParAmorLink13.ReadData_BO(dataRow);
						tableAMParAmorLink13.ReadData_BZ(dataRow);
					} else {
						// Same not-found defaults as in the create path; there is still no flag,
						// so callers can tell a missing parameter row only from these values.
						tableAMParAmorLink13.ResetIdentity();
						tableAMParAmorLink13.Okres_obrot = 0;
						tableAMParAmorLink13.ROK = 0;
						tableAMParAmorLink13.MIES = 0;
						tableAMParAmorLink13.WzorNrInw = "";
						tableAMParAmorLink13.KRSTwNrInw = false;
						tableAMParAmorLink13.Sezon = false;
						tableAMParAmorLink13.NrInwUniq = false;
						tableAMParAmorLink13.Data_BO = KMPRuntime.Lang.Dates.InitialDate;
						tableAMParAmorLink13.Data_BZ = KMPRuntime.Lang.Dates.InitialDate;
					}
				}
				// With a stored KRST of, say, 5 and year Y, this sends RokMin = RokMax = Y and
				// KRSTMin = KRSTMax = 5 before rebuilding the source.
				if (DataSource44tableAMSKRST != null) {
					DataSource44tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink44.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource44tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink44.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource44tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink44.PrepareKRST((decimal)tableDokOper_KOP.KRST));
					DataSource44tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink44.PrepareKRST((decimal)tableDokOper_KOP.KRST));
					DataSource44tableAMSKRST.ReinitSource();
				}
				if (DataSource44tableAMSKRST != null) {
					if (DataSource44tableAMSKRST.HasRow(0)) {
						System.Data.DataRowView dataRow = DataSource44tableAMSKRST.ReadRow(0);
						tableAMSKRSTLink44.ReadIdentity(dataRow);
						tableAMSKRSTLink44.ReadRok(dataRow);
						tableAMSKRSTLink44.ReadKRST(dataRow);
						tableAMSKRSTLink44.ReadWDSP(dataRow);
						// As in the create path, a null DataSource44tableAMSKRST leaves
						// v_jest_KRST unchanged from the previous call.
						v_jest_KRST = true ;
					} else {
						tableAMSKRSTLink44.ResetIdentity();
						tableAMSKRSTLink44.Rok = 0;
						tableAMSKRSTLink44.KRST = 0;
						tableAMSKRSTLink44.WDSP = false;
						v_jest_KRST = false ;
					}
				}
				// For a record with KRST 5 and DSP D, the DSP lookup asks for year Y, KRST 5 and
				// DSP D. It can fail even when the KRST lookup succeeded.
				if (DataSource53tableAMSDSP != null) {
					DataSource53tableAMSDSP.AddQuery("RokMin", tableAMSDSPLink53.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource53tableAMSDSP.AddQuery("RokMax", tableAMSDSPLink53.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource53tableAMSDSP.AddQuery("KRSTMin", tableAMSDSPLink53.PrepareKRST((decimal)tableDokOper_KOP.KRST));
					DataSource53tableAMSDSP.AddQuery("KRSTMax", tableAMSDSPLink53.PrepareKRST((decimal)tableDokOper_KOP.KRST));
					DataSource53tableAMSDSP.AddQuery("DSPMin", tableAMSDSPLink53.PrepareDSP(tableDokOper_KOP.DSP));
					DataSource53tableAMSDSP.AddQuery("DSPMax", tableAMSDSPLink53.PrepareDSP(tableDokOper_KOP.DSP));
					DataSource53tableAMSDSP.ReinitSource();
				}
				if (DataSource53tableAMSDSP != null) {
					if (DataSource53tableAMSDSP.HasRow(0)) {
						System.Data.DataRowView dataRow = DataSource53tableAMSDSP.ReadRow(0);
						tableAMSDSPLink53.ReadIdentity(dataRow);
						tableAMSDSPLink53.ReadRok(dataRow);
						tableAMSDSPLink53.ReadKRST(dataRow);
						tableAMSDSPLink53.ReadDSP(dataRow);
						v_jest_DSP = true ;
					} else {
						tableAMSDSPLink53.ResetIdentity();
						tableAMSDSPLink53.Rok = 0;
						tableAMSDSPLink53.KRST = 0;
						tableAMSDSPLink53.DSP = "";
						v_jest_DSP = false ;
					}
				}
				// The period comes from PAR_Rok_Wpr and PAR_M_c_Wpr, not from the record.
				// Reloading another row with the same parameters changes only the KRST and NrInw
				// keys.
				if (DataSource81tableAMNKaSTra != null) {
					DataSource81tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink81.PrepareRok((decimal)PAR_Rok_Wpr.Rok));
					DataSource81tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink81.PrepareRok((decimal)PAR_Rok_Wpr.Rok));
					DataSource81tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink81.PrepareMiesiac((decimal)PAR_M_c_Wpr.Miesiac));
					DataSource81tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink81.PrepareMiesiac((decimal)PAR_M_c_Wpr.Miesiac));
					DataSource81tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink81.PrepareKRST((decimal)tableDokOper_KOP.KRST));
					DataSource81tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink81.PrepareKRST((decimal)tableDokOper_KOP.KRST));
					DataSource81tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink81.PrepareNrInw(tableDokOper_KOP.NrInw));
					DataSource81tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink81.PrepareNrInw(tableDokOper_KOP.NrInw));
					DataSource81tableAMNKaSTra.ReinitSource();
				}
				if (DataSource81tableAMNKaSTra != null) {
					if (DataSource81tableAMNKaSTra.HasRow(0)) {
						System.Data.DataRowView dataRow = DataSource81tableAMNKaSTra.ReadRow(0);
						tableAMNKaSTraLink81.ReadIdentity(dataRow);
						tableAMNKaSTraLink81.ReadRok(dataRow);
						tableAMNKaSTraLink81.ReadMiesiac(dataRow);
						tableAMNKaSTraLink81.ReadKRST(dataRow);
						tableAMNKaSTraLink81.ReadNrInw(dataRow);
						tableAMNKaSTraLink81.ReadDSP(dataRow);
						v_jest_KASTRA_uniq = true ;
					} else {
						tableAMNKaSTraLink81.ResetIdentity();
						tableAMNKaSTraLink81.Rok = 0;
						tableAMNKaSTraLink81.Miesiac = 0;
						tableAMNKaSTraLink81.KRST = 0;
						tableAMNKaSTraLink81.NrInw = "";
						tableAMNKaSTraLink81.DSP = "";
						v_jest_KASTRA_uniq = false ;
					}
				}
				// Again without the KRST key, so for a stored NrInw this reports whether the
				// number exists in the period under any KRST.
				if (DataSource90tableAMNKaSTra != null) {
					DataSource90tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink90.PrepareRok((decimal)PAR_Rok_Wpr.Rok));
					DataSource90tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink90.PrepareRok((decimal)PAR_Rok_Wpr.Rok));
					DataSource90tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink90.PrepareMiesiac((decimal)PAR_M_c_Wpr.Miesiac));
					DataSource90tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink90.PrepareMiesiac((decimal)PAR_M_c_Wpr.Miesiac));
					DataSource90tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink90.PrepareNrInw(tableDokOper_KOP.NrInw));
					DataSource90tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink90.PrepareNrInw(tableDokOper_KOP.NrInw));
					DataSource90tableAMNKaSTra.ReinitSource();
				}
				if (DataSource90tableAMNKaSTra != null) {
					if (DataSource90tableAMNKaSTra.HasRow(0)) {
						System.Data.DataRowView dataRow = DataSource90tableAMNKaSTra.ReadRow(0);
						tableAMNKaSTraLink90.ReadIdentity(dataRow);
						tableAMNKaSTraLink90.ReadRok(dataRow);
						tableAMNKaSTraLink90.ReadMiesiac(dataRow);
						tableAMNKaSTraLink90.ReadNrInw(dataRow);
						tableAMNKaSTraLink90.ReadDSP(dataRow);
						tableAMNKaSTraLink90.ReadKRST(dataRow);
						// A true v_jest_KASTRA_Nuniq together with a false v_jest_KASTRA_uniq
						// means the NrInw exists in the period under a KRST other than the
						// record's.
						v_jest_KASTRA_Nuniq = true ;
					} else {
						tableAMNKaSTraLink90.ResetIdentity();
						tableAMNKaSTraLink90.Rok = 0;
						tableAMNKaSTraLink90.Miesiac = 0;
						tableAMNKaSTraLink90.NrInw = "";
						tableAMNKaSTraLink90.DSP = "";
						tableAMNKaSTraLink90.KRST = 0;
						v_jest_KASTRA_Nuniq = false ;
					}
				}
				// Main-chain plant lookup keyed by the stored SyZak; the next two blocks add
				// SyStan and then SyMod from the same record.
				if (DataSource113tableAMSZakl != null) {
					DataSource113tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink113.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource113tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink113.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource113tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink113.PrepareSyZak((decimal)tableDokOper_KOP.SyZak.SY_zakladu_Z));
					DataSource113tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink113.PrepareSyZak((decimal)tableDokOper_KOP.SyZak.SY_zakladu_Z));
					DataSource113tableAMSZakl.ReinitSource();
				}
				if (DataSource113tableAMSZakl != null) {
					if (DataSource113tableAMSZakl.HasRow(0)) {
						System.Data.DataRowView dataRow = DataSource113tableAMSZakl.ReadRow(0);
						tableAMSZaklLink113.ReadIdentity(dataRow);
						tableAMSZaklLink113.ReadRok(dataRow);
						tableAMSZaklLink113.ReadSyZak(dataRow);
						tableAMSZaklLink113.ReadNaZak(dataRow);
						v_jest_ZAKLAD = true ;
					} else {
						tableAMSZaklLink113.ResetIdentity();
						tableAMSZaklLink113.Rok = 0;
						tableAMSZaklLink113.SyZak = 0;
						tableAMSZaklLink113.NaZak = "";
						v_jest_ZAKLAD = false ;
					}
				}
				// Station lookup under the stored plant. Its result is independent of whether link
				// 113 found the plant.
				if (DataSource123tableAMStanKosz != null) {
					DataSource123tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink123.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource123tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink123.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource123tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink123.PrepareSyZak((decimal)tableDokOper_KOP.SyZak.SY_zakladu_Z));
					DataSource123tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink123.PrepareSyZak((decimal)tableDokOper_KOP.SyZak.SY_zakladu_Z));
					DataSource123tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink123.PrepareSyStan((decimal)tableDokOper_KOP.SyStan.Konto_anal_));
					DataSource123tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink123.PrepareSyStan((decimal)tableDokOper_KOP.SyStan.Konto_anal_));
					DataSource123tableAMStanKosz.ReinitSource();
				}
				if (DataSource123tableAMStanKosz != null) {
					if (DataSource123tableAMStanKosz.HasRow(0)) {
						System.Data.DataRowView dataRow = DataSource123tableAMStanKosz.ReadRow(0);
						tableAMStanKoszLink123.ReadIdentity(dataRow);
						tableAMStanKoszLink123.ReadRok(dataRow);
						tableAMStanKoszLink123.ReadSyZak(dataRow);
						tableAMStanKoszLink123.ReadSyStan(dataRow);
						tableAMStanKoszLink123.ReadNaStan(dataRow);
						v_jest_STANOWISKO = true ;
					} else {
						tableAMStanKoszLink123.ResetIdentity();
						tableAMStanKoszLink123.Rok = 0;
						tableAMStanKoszLink123.SyZak = 0;
						tableAMStanKoszLink123.SyStan = 0;
						tableAMStanKoszLink123.NaStan = "";
						v_jest_STANOWISKO = false ;
					}
				}
				// Three-key lookup on the stored SyZak, SyStan and SyMod; its flag is set from its
				// own query alone.
				if (DataSource134tableAMSMOd != null) {
					DataSource134tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink134.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource134tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink134.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource134tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink134.PrepareSyZak((decimal)tableDokOper_KOP.SyZak.SY_zakladu_Z));
					DataSource134tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink134.PrepareSyZak((decimal)tableDokOper_KOP.SyZak.SY_zakladu_Z));
					DataSource134tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink134.PrepareSyStan((decimal)tableDokOper_KOP.SyStan.Konto_anal_));
					DataSource134tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink134.PrepareSyStan((decimal)tableDokOper_KOP.SyStan.Konto_anal_));
					DataSource134tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink134.PrepareSyMOd((decimal)tableDokOper_KOP.SyMod.Konto_anal_));
					DataSource134tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink134.PrepareSyMOd((decimal)tableDokOper_KOP.SyMod.Konto_anal_));
					DataSource134tableAMSMOd.ReinitSource();
				}
				if (DataSource134tableAMSMOd != null) {
					if (DataSource134tableAMSMOd.HasRow(0)) {
						System.Data.DataRowView dataRow = DataSource134tableAMSMOd.ReadRow(0);
						tableAMSMOdLink134.ReadIdentity(dataRow);
						tableAMSMOdLink134.ReadRok(dataRow);
						tableAMSMOdLink134.ReadSyZak(dataRow);
						tableAMSMOdLink134.ReadSyStan(dataRow);
						tableAMSMOdLink134.ReadSyMOd(dataRow);
						tableAMSMOdLink134.ReadNaMOd(dataRow);
						v_jest_MATER_ODPOW = true ;
					} else {
						tableAMSMOdLink134.ResetIdentity();
						tableAMSMOdLink134.Rok = 0;
						tableAMSMOdLink134.SyZak = 0;
						tableAMSMOdLink134.SyStan = 0;
						tableAMSMOdLink134.SyMOd = 0;
						tableAMSMOdLink134.NaMOd = "";
						v_jest_MATER_ODPOW = false ;
					}
				}
				// Second-chain plant lookup from the stored PartSyZak, kept apart from link 113 so
				// both plants stay available after the load.
				if (DataSource149tableAMSZakl != null) {
					DataSource149tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink149.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource149tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink149.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource149tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink149.PrepareSyZak((decimal)tableDokOper_KOP.PartSyZak.SY_zakladu_Z));
					DataSource149tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink149.PrepareSyZak((decimal)tableDokOper_KOP.PartSyZak.SY_zakladu_Z));
					DataSource149tableAMSZakl.ReinitSource();
				}
				if (DataSource149tableAMSZakl != null) {
					if (DataSource149tableAMSZakl.HasRow(0)) {
						System.Data.DataRowView dataRow = DataSource149tableAMSZakl.ReadRow(0);
						tableAMSZaklLink149.ReadIdentity(dataRow);
						tableAMSZaklLink149.ReadRok(dataRow);
						tableAMSZaklLink149.ReadSyZak(dataRow);
						tableAMSZaklLink149.ReadNaZak(dataRow);
						v_jest_2_ZAKLAD = true ;
					} else {
						tableAMSZaklLink149.ResetIdentity();
						tableAMSZaklLink149.Rok = 0;
						tableAMSZaklLink149.SyZak = 0;
						tableAMSZaklLink149.NaZak = "";
						v_jest_2_ZAKLAD = false ;
					};
				}
				// Second-chain station lookup on the stored PartSyZak and PartSyStan, writing only
				// to link 163 and v_jest_2_STANOWISKO.
				if (DataSource163tableAMStanKosz != null) {
					DataSource163tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink163.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource163tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink163.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource163tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink163.PrepareSyZak((decimal)tableDokOper_KOP.PartSyZak.SY_zakladu_Z));
					DataSource163tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink163.PrepareSyZak((decimal)tableDokOper_KOP.PartSyZak.SY_zakladu_Z));
					DataSource163tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink163.PrepareSyStan((decimal)tableDokOper_KOP.PartSyStan.Konto_anal_));
					DataSource163tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink163.PrepareSyStan((decimal)tableDokOper_KOP.PartSyStan.Konto_anal_));
					DataSource163tableAMStanKosz.ReinitSource();
				}
				if (DataSource163tableAMStanKosz != null) {
					if (DataSource163tableAMStanKosz.HasRow(0)) {
						System.Data.DataRowView dataRow = DataSource163tableAMStanKosz.ReadRow(0);
						tableAMStanKoszLink163.ReadIdentity(dataRow);
						tableAMStanKoszLink163.ReadRok(dataRow);
						tableAMStanKoszLink163.ReadSyZak(dataRow);
						tableAMStanKoszLink163.ReadSyStan(dataRow);
						tableAMStanKoszLink163.ReadNaStan(dataRow);
						v_jest_2_STANOWISKO = true ;
					} else {
						tableAMStanKoszLink163.ResetIdentity();
						tableAMStanKoszLink163.Rok = 0;
						tableAMStanKoszLink163.SyZak = 0;
						tableAMStanKoszLink163.SyStan = 0;
						tableAMStanKoszLink163.NaStan = "";
						v_jest_2_STANOWISKO = false ;
					};
				}
				// Second-chain third level on the stored Part* trio, mirroring link 134.
				if (DataSource176tableAMSMOd != null) {
					DataSource176tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink176.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource176tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink176.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource176tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink176.PrepareSyZak((decimal)tableDokOper_KOP.PartSyZak.SY_zakladu_Z));
					DataSource176tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink176.PrepareSyZak((decimal)tableDokOper_KOP.PartSyZak.SY_zakladu_Z));
					DataSource176tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink176.PrepareSyStan((decimal)tableDokOper_KOP.PartSyStan.Konto_anal_));
					DataSource176tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink176.PrepareSyStan((decimal)tableDokOper_KOP.PartSyStan.Konto_anal_));
					DataSource176tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink176.PrepareSyMOd((decimal)tableDokOper_KOP.PartSyMod.Konto_anal_));
					DataSource176tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink176.PrepareSyMOd((decimal)tableDokOper_KOP.PartSyMod.Konto_anal_));
					DataSource176tableAMSMOd.ReinitSource();
				}
				if (DataSource176tableAMSMOd != null) {
					if (DataSource176tableAMSMOd.HasRow(0)) {
						System.Data.DataRowView dataRow = DataSource176tableAMSMOd.ReadRow(0);
						tableAMSMOdLink176.ReadIdentity(dataRow);
						tableAMSMOdLink176.ReadRok(dataRow);
						tableAMSMOdLink176.ReadSyZak(dataRow);
						tableAMSMOdLink176.ReadSyStan(dataRow);
						tableAMSMOdLink176.ReadSyMOd(dataRow);
						tableAMSMOdLink176.ReadNaMOd(dataRow);
						v_jest_2_MATER_ODPOW = true ;
					} else {
						tableAMSMOdLink176.ResetIdentity();
						tableAMSMOdLink176.Rok = 0;
						tableAMSMOdLink176.SyZak = 0;
						tableAMSMOdLink176.SyStan = 0;
						tableAMSMOdLink176.SyMOd = 0;
						tableAMSMOdLink176.NaMOd = "";
						v_jest_2_MATER_ODPOW = false ;
					}
				}
				// The document-type key is PAR_SyDok, not a stored field. Every row loaded with
				// the same parameters gets the same document-type link and, through it, the same
				// operation keys.
				if (DataSource236tableAMSlDok != null) {
					DataSource236tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink236.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource236tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink236.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource236tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink236.PrepareSyDok(PAR_SyDok.SY_dokumentu_Z));
					DataSource236tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink236.PrepareSyDok(PAR_SyDok.SY_dokumentu_Z));
					DataSource236tableAMSlDok.ReinitSource();
				}
				if (DataSource236tableAMSlDok != null) {
					if (DataSource236tableAMSlDok.HasRow(0)) {
						System.Data.DataRowView dataRow = DataSource236tableAMSlDok.ReadRow(0);
						tableAMSlDokLink236.ReadIdentity(dataRow);
						tableAMSlDokLink236.ReadRok(dataRow);
						tableAMSlDokLink236.ReadSyDok(dataRow);
						tableAMSlDokLink236.ReadNaDok(dataRow);
						tableAMSlDokLink236.ReadGrDok(dataRow);
						tableAMSlDokLink236.ReadRoOper(dataRow);
						// SyOper, together with RoOper before it, are the values the operation
						// lookup reads next, so these two Read calls must stay in this block.
						tableAMSlDokLink236.ReadSyOper(dataRow);
					} else {
						tableAMSlDokLink236.ResetIdentity();
						tableAMSlDokLink236.Rok = 0;
						tableAMSlDokLink236.SyDok = "";
						tableAMSlDokLink236.NaDok = "";
						tableAMSlDokLink236.GrDok = "";
						tableAMSlDokLink236.RoOper = "";
						tableAMSlDokLink236.SyOper = "";
					}
				}
				// As in the create path, this lookup reads RoOper and SyOper from link 236 and
				// must follow it.
				if (DataSource245tableSOperacji != null) {
					DataSource245tableSOperacji.AddQuery("RokMin", tableSOperacjiLink245.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource245tableSOperacji.AddQuery("RokMax", tableSOperacjiLink245.PrepareRok((decimal)PAR_Rok_S.Rok));
					DataSource245tableSOperacji.AddQuery("RodzOperMin", tableSOperacjiLink245.PrepareRodzOper(tableAMSlDokLink236.RoOper));
					DataSource245tableSOperacji.AddQuery("RodzOperMax", tableSOperacjiLink245.PrepareRodzOper(tableAMSlDokLink236.RoOper));
					DataSource245tableSOperacji.AddQuery("SyOperMin", tableSOperacjiLink245.PrepareSyOper(tableAMSlDokLink236.SyOper));
					DataSource245tableSOperacji.AddQuery("SyOperMax", tableSOperacjiLink245.PrepareSyOper(tableAMSlDokLink236.SyOper));
					DataSource245tableSOperacji.ReinitSource();
				}
				if (DataSource245tableSOperacji != null) {
					if (DataSource245tableSOperacji.HasRow(0)) {
						System.Data.DataRowView dataRow = DataSource245tableSOperacji.ReadRow(0);
						tableSOperacjiLink245.ReadIdentity(dataRow);
						tableSOperacjiLink245.ReadRok(dataRow);
						tableSOperacjiLink245.ReadRodzOper(dataRow);
						tableSOperacjiLink245.ReadSyOper(dataRow);
						tableSOperacjiLink245.ReadNaOper(dataRow);
					} else {
						// The not-found defaults clear the inner members of the wrapper fields,
						// matching the create path.
						tableSOperacjiLink245.ResetIdentity();
						tableSOperacjiLink245.Rok.Rok = 0;
						tableSOperacjiLink245.RodzOper = "";
						tableSOperacjiLink245.SyOper.SySlownik = "";
						tableSOperacjiLink245.NaOper.nazwa_1 = "";
					}
				}
				// Same captions as the create path; they are set only after a successful row read,
				// because the early returns skip them.
				KL_F3_Usun = "F3 Usuń";
				KL_F4_WartosciOdpis = "F4 Wartości/Odpisy";
				KL_F6 = "F6 Druk";
				KL_F7_Opis = "F7 Opis";
				KL_F8_Konta_MPK = "F8 Konta MPK";
				v_Klawisz_F8_konta = "F8 Konta MPK";
			}
			// Single successful exit for both paths: handlers are reattached only after the main
			// record, every link, every v_jest_ flag and the captions have been assigned.
			RegisterUpdateHandlers();
			// True here means the method ran to the end; it does not mean any lookup found a row,
			// which callers must check through the v_jest_ flags or the link fields.
			return true;
		}

#endregion

    }

}
