/*
 * Loads one record from the main data source into tableROB_KASTRA of the Wydruk form, or blanks
 * that record when the form is in create mode, and then fills five linked lookup objects from
 * their own data sources. Each lookup is filtered by the year in parent.parent.v0_rok and by keys
 * copied from the main record, so the main record must be complete before any lookup runs. The
 * method also derives vs_Grupa and vs_PodGrp from KRST and picks three vs_ values by
 * parent.parent.v_klucz. Update handlers stay detached for the whole load and are attached again
 * before each return.
 */
namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W;


using System.Data;
using System.Windows.Forms;
using KMPRuntime.Lang;
using ZenteNor;

public partial class Wydruk : System.Windows.Forms.Form {
	
	/// <summary>
	/// Returns false only in edit mode, when the main source is null or has no row at RowNumber.
	/// Otherwise it returns true after the main record and all five lookup objects are set.
	/// RowNumber is not used in create mode.
	/// </summary>
	private bool DataInitialize(int RowNumber) {
		// Detached so that the many field assignments below run without the update handlers
		// attached. All three return paths call RegisterUpdateHandlers before leaving, so the
		// pairing holds however the method exits normally.
		UnregisterUpdateHandlers();
		// Edit mode reads an existing row. The else branch builds a blank record instead and then
		// runs the same five lookups against it.
		if (!executionControl.IsCreateMode) {
			// All six identities are cleared before anything is read. A lookup whose source is
			// null, or an early return below, therefore leaves these objects with no identity from
			// a previously loaded record.
			tableROB_KASTRA.ResetIdentity();
			tableKaOpisLink57.ResetIdentity();
			tableAMSZaklLink88.ResetIdentity();
			tableAMStanKoszLink94.ResetIdentity();
			tableAMSMOdLink102.ResetIdentity();
			tableAMSezonLink110.ResetIdentity();
			// With no main source nothing can be read, so the method returns false. At that point
			// the six objects hold only the identity reset above, and the handlers are attached
			// again before returning.
			if (DataSourcetableROB_KASTRA == null) {
				RegisterUpdateHandlers();
				return false;
			}
			// RowNumber is a row index into the main source. An index with no row is handled the
			// same way as a null source: handlers are re-attached and false is returned.
			if (!DataSourcetableROB_KASTRA.HasRow(RowNumber)) {
				RegisterUpdateHandlers();
				return false;
			}
			// HasRow has just confirmed this index, so ReadRow gets an existing row.
			DataRowView DataRow_0 = DataSourcetableROB_KASTRA.ReadRow(RowNumber);
			// Every column of the row is copied into tableROB_KASTRA here. The lookups below take
			// KRST, NrInw, SyZak, SyStan and SyMod from these values, so this block must stay
			// ahead of them.
			tableROB_KASTRA.ReadIdentity(DataRow_0);
			tableROB_KASTRA.ReadRok(DataRow_0);
			tableROB_KASTRA.ReadMiesiac(DataRow_0);
			tableROB_KASTRA.ReadSyZak(DataRow_0);
			tableROB_KASTRA.ReadSyStan(DataRow_0);
			tableROB_KASTRA.ReadSyMod(DataRow_0);
			tableROB_KASTRA.ReadKRST(DataRow_0);
			tableROB_KASTRA.ReadDSP(DataRow_0);
			tableROB_KASTRA.ReadSyRodzWNP(DataRow_0);
			tableROB_KASTRA.ReadNrInw(DataRow_0);
			tableROB_KASTRA.ReadSyGrRoMaj(DataRow_0);
			tableROB_KASTRA.ReadSyRoMaj(DataRow_0);
			tableROB_KASTRA.ReadSyGoWy(DataRow_0);
			tableROB_KASTRA.ReadSyRodzDz(DataRow_0);
			tableROB_KASTRA.ReadSyTyp(DataRow_0);
			tableROB_KASTRA.ReadDzEkspl(DataRow_0);
			tableROB_KASTRA.ReadWskWNP(DataRow_0);
			tableROB_KASTRA.ReadSyGrWNP(DataRow_0);
			tableROB_KASTRA.ReadNazwa(DataRow_0);
			tableROB_KASTRA.ReadStopaBil(DataRow_0);
			tableROB_KASTRA.ReadWspPodwBil(DataRow_0);
			tableROB_KASTRA.ReadLiczUmAm(DataRow_0);
			tableROB_KASTRA.ReadMetodaBil(DataRow_0);
			tableROB_KASTRA.ReadBlokadaBil(DataRow_0);
			tableROB_KASTRA.ReadStopaPod(DataRow_0);
			tableROB_KASTRA.ReadWspPodwPod(DataRow_0);
			tableROB_KASTRA.ReadMetodaPod(DataRow_0);
			tableROB_KASTRA.ReadBlokadaPod(DataRow_0);
			tableROB_KASTRA.ReadSezon(DataRow_0);
			tableROB_KASTRA.ReadWspSkupNskup(DataRow_0);
			tableROB_KASTRA.ReadUlgaInwNarast(DataRow_0);
			tableROB_KASTRA.ReadDotacNKUPNarast(DataRow_0);
			tableROB_KASTRA.ReadUmBiezMM(DataRow_0);
			tableROB_KASTRA.ReadUmBiezRR(DataRow_0);
			tableROB_KASTRA.ReadUmKorMM(DataRow_0);
			tableROB_KASTRA.ReadUmKorRR(DataRow_0);
			tableROB_KASTRA.ReadWPBrutto(DataRow_0);
			tableROB_KASTRA.ReadUmNarast(DataRow_0);
			tableROB_KASTRA.ReadAmBilBiezMM(DataRow_0);
			tableROB_KASTRA.ReadAmBilKorMM(DataRow_0);
			tableROB_KASTRA.ReadAmBilBiezRR(DataRow_0);
			tableROB_KASTRA.ReadAmBilKorRR(DataRow_0);
			tableROB_KASTRA.ReadAmPodBiezMM(DataRow_0);
			tableROB_KASTRA.ReadAmPodKorMM(DataRow_0);
			tableROB_KASTRA.ReadAmPodBiezRR(DataRow_0);
			tableROB_KASTRA.ReadAmPodKorRR(DataRow_0);
			tableROB_KASTRA.ReadAmNKUPRR(DataRow_0);
			tableROB_KASTRA.ReadAmNKUPMM(DataRow_0);
			tableROB_KASTRA.ReadWskRozchCa(DataRow_0);
			tableROB_KASTRA.ReadIloCzSkl(DataRow_0);
			tableROB_KASTRA.ReadDzZakup(DataRow_0);
			tableROB_KASTRA.ReadDzPrzych(DataRow_0);
			tableROB_KASTRA.ReadDzRozch(DataRow_0);
			tableROB_KASTRA.ReadNrFabr(DataRow_0);
			tableROB_KASTRA.ReadRokProd(DataRow_0);
			tableROB_KASTRA.ReadMiesProd(DataRow_0);
			tableROB_KASTRA.ReadKomentarz(DataRow_0);
			// Description lookup. Each Min/Max pair gets the same prepared value, so the bounds
			// meet at one year, one KRST and one NrInw taken from the main record.
			if (DataSource57tableKaOpis != null) {
				// The year comes from parent.parent.v0_rok, not from the Rok field just read from
				// the row. All five lookups use this same outer year.
				DataSource57tableKaOpis.AddQuery("RokSMin", tableKaOpisLink57.PrepareRokS((decimal)parent.parent.v0_rok.Rok));
				DataSource57tableKaOpis.AddQuery("RokSMax", tableKaOpisLink57.PrepareRokS((decimal)parent.parent.v0_rok.Rok));
				DataSource57tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink57.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
				DataSource57tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink57.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
				// NrInw is a string and is passed to PrepareNrInw without a cast. The numeric keys
				// are cast to decimal before their Prepare call.
				DataSource57tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink57.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
				DataSource57tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink57.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
				// ReinitSource runs only after all six query values are added, so row 0 read below
				// comes from the source as filtered by these bounds.
				DataSource57tableKaOpis.ReinitSource();
			}
			// Only row 0 is read. If the bounds match several rows, only the first is loaded.
			if (DataSource57tableKaOpis != null) {
				if (DataSource57tableKaOpis.HasRow(0)) {
					DataRowView DataRow_1 = DataSource57tableKaOpis.ReadRow(0);
					tableKaOpisLink57.ReadIdentity(DataRow_1);
					tableKaOpisLink57.ReadRokS(DataRow_1);
					tableKaOpisLink57.ReadKRST(DataRow_1);
					tableKaOpisLink57.ReadNrInw(DataRow_1);
					tableKaOpisLink57.ReadOpis1(DataRow_1);
					tableKaOpisLink57.ReadOpis2(DataRow_1);
					tableKaOpisLink57.ReadOpis3(DataRow_1);
					tableKaOpisLink57.ReadKonstrukcja(DataRow_1);
					tableKaOpisLink57.ReadWyposaz1(DataRow_1);
					tableKaOpisLink57.ReadWyposaz2(DataRow_1);
					tableKaOpisLink57.ReadWymiar(DataRow_1);
					tableKaOpisLink57.ReadInwent(DataRow_1);
					tableKaOpisLink57.ReadPow(DataRow_1);
					tableKaOpisLink57.ReadKub(DataRow_1);
					tableKaOpisLink57.ReadPojemnosc(DataRow_1);
					tableKaOpisLink57.ReadMiesProd(DataRow_1);
					tableKaOpisLink57.ReadRokProd(DataRow_1);
					tableKaOpisLink57.ReadWPPrzedPrzec(DataRow_1);
					tableKaOpisLink57.ReadUDPrzedPrzec(DataRow_1);
					tableKaOpisLink57.ReadDzInw(DataRow_1);
					tableKaOpisLink57.ReadDzPrzec(DataRow_1);
					tableKaOpisLink57.ReadRokPlanUm(DataRow_1);
					tableKaOpisLink57.ReadMiesPlanUm(DataRow_1);
					tableKaOpisLink57.ReadRokFaktUm(DataRow_1);
					tableKaOpisLink57.ReadMiesFaktUm(DataRow_1);
					tableKaOpisLink57.ReadNotatki(DataRow_1);
				} else {
					// With no matching row, every field is set to 0, an empty string or
					// Dates.InitialDate. No value from an earlier record is then left in the
					// object.
					tableKaOpisLink57.ResetIdentity();
					tableKaOpisLink57.RokS.Rok = 0;
					tableKaOpisLink57.KRST.KRST = 0;
					tableKaOpisLink57.NrInw.S_Indeks = "";
					tableKaOpisLink57.Opis1.S_Opis = "";
					tableKaOpisLink57.Opis2.S_Opis = "";
					tableKaOpisLink57.Opis3.S_Opis = "";
					tableKaOpisLink57.Konstrukcja.S_Opis = "";
					tableKaOpisLink57.Wyposaz1.S_Opis = "";
					tableKaOpisLink57.Wyposaz2.S_Opis = "";
					tableKaOpisLink57.Wymiar.S_Opis = "";
					tableKaOpisLink57.Inwent.S_Opis = "";
					tableKaOpisLink57.Pow = 0;
					tableKaOpisLink57.Kub = 0;
					tableKaOpisLink57.Pojemnosc = 0;
					tableKaOpisLink57.MiesProd.Miesiac = 0;
					tableKaOpisLink57.RokProd.Rok = 0;
					tableKaOpisLink57.WPPrzedPrzec = 0;
					tableKaOpisLink57.UDPrzedPrzec = 0;
					tableKaOpisLink57.DzInw = Dates.InitialDate;
					tableKaOpisLink57.DzPrzec = Dates.InitialDate;
					tableKaOpisLink57.RokPlanUm.Rok = 0;
					tableKaOpisLink57.MiesPlanUm.Miesiac = 0;
					tableKaOpisLink57.RokFaktUm.Rok = 0;
					tableKaOpisLink57.MiesFaktUm.Miesiac = 0;
					tableKaOpisLink57.Notatki = "";
				}
			}
			// Subtracting the remainder first leaves an exact multiple of 100, so the division
			// gives a whole number. For example, KRST 1234 gives 1234 - 34 = 1200, and 1200 / 100
			// = 12.
			vs_Grupa = (long)Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100);
			// This is the same step with 10. KRST 1234 gives 1234 - 4 = 1230, and 1230 / 10 = 123.
			// So vs_PodGrp keeps all digits but the last, and vs_Grupa keeps all digits but the
			// last two.
			vs_PodGrp = (long)Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10);
			// This lookup is keyed by year and by SyZak from the main record. When no row matches,
			// Rok and SyZak stay at 0 and NaZak is empty.
			if (DataSource88tableAMSZakl != null) {
				DataSource88tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink88.PrepareRok((decimal)parent.parent.v0_rok.Rok));
				DataSource88tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink88.PrepareRok((decimal)parent.parent.v0_rok.Rok));
				// SyZak is read from the SY_zakladu_Z member of the main record's SyZak field.
				DataSource88tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink88.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
				DataSource88tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink88.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
				DataSource88tableAMSZakl.ReinitSource();
			}
			// A second null check is used, so the read is skipped whenever no query was built.
			if (DataSource88tableAMSZakl != null) {
				if (DataSource88tableAMSZakl.HasRow(0)) {
					DataRowView DataRow_2 = DataSource88tableAMSZakl.ReadRow(0);
					tableAMSZaklLink88.ReadIdentity(DataRow_2);
					tableAMSZaklLink88.ReadRok(DataRow_2);
					tableAMSZaklLink88.ReadSyZak(DataRow_2);
					tableAMSZaklLink88.ReadNaZak(DataRow_2);
				} else {
					tableAMSZaklLink88.ResetIdentity();
					tableAMSZaklLink88.Rok = 0;
					tableAMSZaklLink88.SyZak = 0;
					tableAMSZaklLink88.NaZak = "";
				}
			}
			// This lookup is keyed by year, SyZak and SyStan. The next lookup adds SyMod to these
			// same three keys.
			if (DataSource94tableAMStanKosz != null) {
				DataSource94tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink94.PrepareRok((decimal)parent.parent.v0_rok.Rok));
				DataSource94tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink94.PrepareRok((decimal)parent.parent.v0_rok.Rok));
				DataSource94tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink94.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
				DataSource94tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink94.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
				// SyStan is read from the Konto_anal_ member of the main record.
				DataSource94tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink94.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
				DataSource94tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink94.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
				DataSource94tableAMStanKosz.ReinitSource();
			}
			// Both NaStan and AdStan come from row 0 when it exists.
			if (DataSource94tableAMStanKosz != null) {
				if (DataSource94tableAMStanKosz.HasRow(0)) {
					DataRowView DataRow_3 = DataSource94tableAMStanKosz.ReadRow(0);
					tableAMStanKoszLink94.ReadIdentity(DataRow_3);
					tableAMStanKoszLink94.ReadRok(DataRow_3);
					tableAMStanKoszLink94.ReadSyZak(DataRow_3);
					tableAMStanKoszLink94.ReadSyStan(DataRow_3);
					tableAMStanKoszLink94.ReadNaStan(DataRow_3);
					tableAMStanKoszLink94.ReadAdStan(DataRow_3);
				} else {
					// With no row, every field gets its blank value, including both text fields.
					tableAMStanKoszLink94.ResetIdentity();
					tableAMStanKoszLink94.Rok = 0;
					tableAMStanKoszLink94.SyZak = 0;
					tableAMStanKoszLink94.SyStan = 0;
					tableAMStanKoszLink94.NaStan = "";
					tableAMStanKoszLink94.AdStan = "";
				}
			}
			// This lookup is keyed by four values: year, SyZak, SyStan and SyMod. All of them are
			// taken from the main record read above.
			if (DataSource102tableAMSMOd != null) {
				DataSource102tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink102.PrepareRok((decimal)parent.parent.v0_rok.Rok));
				DataSource102tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink102.PrepareRok((decimal)parent.parent.v0_rok.Rok));
				DataSource102tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink102.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
				DataSource102tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink102.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
				DataSource102tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink102.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
				DataSource102tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink102.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
				// SyMOd in the query name is fed from the SyMod field of tableROB_KASTRA.
				DataSource102tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink102.PrepareSyMOd((decimal)tableROB_KASTRA.SyMod.Konto_anal_));
				DataSource102tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink102.PrepareSyMOd((decimal)tableROB_KASTRA.SyMod.Konto_anal_));
				DataSource102tableAMSMOd.ReinitSource();
			}
			// Row 0 supplies NaMOd together with the four key fields that matched.
			if (DataSource102tableAMSMOd != null) {
				if (DataSource102tableAMSMOd.HasRow(0)) {
					DataRowView DataRow_4 = DataSource102tableAMSMOd.ReadRow(0);
					tableAMSMOdLink102.ReadIdentity(DataRow_4);
					tableAMSMOdLink102.ReadRok(DataRow_4);
					tableAMSMOdLink102.ReadSyZak(DataRow_4);
					tableAMSMOdLink102.ReadSyStan(DataRow_4);
					tableAMSMOdLink102.ReadSyMOd(DataRow_4);
					tableAMSMOdLink102.ReadNaMOd(DataRow_4);
				} else {
					// With no row, the four keys are zeroed and NaMOd is emptied.
					tableAMSMOdLink102.ResetIdentity();
					tableAMSMOdLink102.Rok = 0;
					tableAMSMOdLink102.SyZak = 0;
					tableAMSMOdLink102.SyStan = 0;
					tableAMSMOdLink102.SyMOd = 0;
					tableAMSMOdLink102.NaMOd = "";
				}
			}
			// This lookup is keyed like the description lookup: by year, KRST and NrInw.
			if (DataSource110tableAMSezon != null) {
				DataSource110tableAMSezon.AddQuery("RokMin", tableAMSezonLink110.PrepareRok((decimal)parent.parent.v0_rok.Rok));
				DataSource110tableAMSezon.AddQuery("RokMax", tableAMSezonLink110.PrepareRok((decimal)parent.parent.v0_rok.Rok));
				DataSource110tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink110.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
				DataSource110tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink110.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
				DataSource110tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink110.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
				DataSource110tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink110.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
				DataSource110tableAMSezon.ReinitSource();
			}
			// IloMies is loaded only when a row matches. Otherwise it is set to 0 below.
			if (DataSource110tableAMSezon != null) {
				if (DataSource110tableAMSezon.HasRow(0)) {
					DataRowView DataRow_5 = DataSource110tableAMSezon.ReadRow(0);
					tableAMSezonLink110.ReadIdentity(DataRow_5);
					tableAMSezonLink110.ReadRok(DataRow_5);
					tableAMSezonLink110.ReadKRST(DataRow_5);
					tableAMSezonLink110.ReadNrInw(DataRow_5);
					tableAMSezonLink110.ReadIloMies(DataRow_5);
				} else {
					// With no row, the identity is reset and Rok, KRST, NrInw and IloMies are
					// blanked.
					tableAMSezonLink110.ResetIdentity();
					tableAMSezonLink110.Rok = 0;
					tableAMSezonLink110.KRST = 0;
					tableAMSezonLink110.NrInw = "";
					tableAMSezonLink110.IloMies = 0;
				}
			}
			// The three vs_ values are chosen by parent.parent.v_klucz. With v_klucz 2 they get
			// SyMod, SyStan and SyZak in that order. With 3 they get SyStan, SyZak and SyMod. Any
			// other value gives 0, SyZak and 0.
			vs_Mat_Stan_.Konto_anal_ = ((parent.parent.v_klucz == 2)?(tableROB_KASTRA.SyMod.Konto_anal_):((parent.parent.v_klucz == 3)?(tableROB_KASTRA.SyStan.Konto_anal_):(0)));
			// Both the 3 branch and the fallback yield SyZak here, so this value is 0 only when
			// the chosen source field is 0.
			vs_StanZaklZak.Konto_anal_ = ((parent.parent.v_klucz == 2)?(tableROB_KASTRA.SyStan.Konto_anal_):((parent.parent.v_klucz == 3)?(tableROB_KASTRA.SyZak.SY_zakladu_Z):(tableROB_KASTRA.SyZak.SY_zakladu_Z)));
			// This value mirrors the first one. It is SyZak for key 2, SyMod for key 3, and 0
			// otherwise.
			vs_ZaklMat_.Konto_anal_ = ((parent.parent.v_klucz == 2)?(tableROB_KASTRA.SyZak.SY_zakladu_Z):((parent.parent.v_klucz == 3)?(tableROB_KASTRA.SyMod.Konto_anal_):(0)));
		} else {
			// Create mode starts by clearing the same six identities as edit mode. It then sets
			// every field of the main record to its blank value instead of reading one from a
			// source.
			tableROB_KASTRA.ResetIdentity();
			tableKaOpisLink57.ResetIdentity();
			tableAMSZaklLink88.ResetIdentity();
			tableAMStanKoszLink94.ResetIdentity();
			tableAMSMOdLink102.ResetIdentity();
			tableAMSezonLink110.ResetIdentity();
			// The numeric keys used by the lookups below (Rok, SyZak, SyStan, SyMod, KRST) all
			// start at 0.
			tableROB_KASTRA.Rok.Rok = 0;
			tableROB_KASTRA.Miesiac.Miesiac = 0;
			tableROB_KASTRA.SyZak.SY_zakladu_Z = 0;
			tableROB_KASTRA.SyStan.Konto_anal_ = 0;
			tableROB_KASTRA.SyMod.Konto_anal_ = 0;
			tableROB_KASTRA.KRST.KRST = 0;
			tableROB_KASTRA.DSP.DSP = "";
			tableROB_KASTRA.SyRodzWNP.SySlownik = "";
			// An empty NrInw is what the description and IloMies lookups receive as their
			// inventory key in this mode.
			tableROB_KASTRA.NrInw.S_Indeks = "";
			tableROB_KASTRA.SyGrRoMaj.SySlownik = "";
			tableROB_KASTRA.SyRoMaj.SySlownik = "";
			tableROB_KASTRA.SyGoWy.SySlownik = "";
			tableROB_KASTRA.SyRodzDz.SySlownik = "";
			tableROB_KASTRA.SyTyp.SySlownik = "";
			// The date fields take Dates.InitialDate, the same blank used for the description
			// lookup's dates when it finds no row.
			tableROB_KASTRA.DzEkspl = Dates.InitialDate;
			// The flag fields of the Tak_Nie_P kind all start false.
			tableROB_KASTRA.WskWNP.Tak_Nie_P = false;
			tableROB_KASTRA.SyGrWNP.SySlownik = "";
			tableROB_KASTRA.Nazwa.NZ_asortymentu = "";
			tableROB_KASTRA.StopaBil.S_Procent = 0;
			tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw_ = 0;
			tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_ = "";
			tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji = "";
			tableROB_KASTRA.BlokadaBil.Tak_Nie_P = false;
			tableROB_KASTRA.StopaPod.S_Procent = 0;
			tableROB_KASTRA.WspPodwPod.S_Wspolczynnik_podw_ = 0;
			tableROB_KASTRA.MetodaPod.S_Metoda_amortyzacji = "";
			tableROB_KASTRA.BlokadaPod.Tak_Nie_P = false;
			tableROB_KASTRA.Sezon.Tak_Nie_P = false;
			tableROB_KASTRA.WspSkupNskup.S_Procent = 0;
			// All amount fields of the S_Kwota kind start at 0.
			tableROB_KASTRA.UlgaInwNarast.S_Kwota = 0;
			tableROB_KASTRA.DotacNKUPNarast.S_Kwota = 0;
			tableROB_KASTRA.UmBiezMM.S_Kwota = 0;
			tableROB_KASTRA.UmBiezRR.S_Kwota = 0;
			tableROB_KASTRA.UmKorMM.S_Kwota = 0;
			tableROB_KASTRA.UmKorRR.S_Kwota = 0;
			tableROB_KASTRA.WPBrutto.S_Kwota = 0;
			tableROB_KASTRA.UmNarast.S_Kwota = 0;
			tableROB_KASTRA.AmBilBiezMM.S_Kwota = 0;
			tableROB_KASTRA.AmBilKorMM.S_Kwota = 0;
			tableROB_KASTRA.AmBilBiezRR.S_Kwota = 0;
			tableROB_KASTRA.AmBilKorRR.S_Kwota = 0;
			tableROB_KASTRA.AmPodBiezMM.S_Kwota = 0;
			tableROB_KASTRA.AmPodKorMM.S_Kwota = 0;
			tableROB_KASTRA.AmPodBiezRR.S_Kwota = 0;
			tableROB_KASTRA.AmPodKorRR.S_Kwota = 0;
			tableROB_KASTRA.AmNKUPRR.S_Kwota = 0;
			tableROB_KASTRA.AmNKUPMM.S_Kwota = 0;
			tableROB_KASTRA.WskRozchCa.Tak_Nie_P = false;
			tableROB_KASTRA.IloCzSkl.NrCzSkl = 0;
			tableROB_KASTRA.DzZakup = Dates.InitialDate;
			tableROB_KASTRA.DzPrzych = Dates.InitialDate;
			tableROB_KASTRA.DzRozch = Dates.InitialDate;
			tableROB_KASTRA.NrFabr.NrFabr = "";
			tableROB_KASTRA.RokProd.Rok = 0;
			tableROB_KASTRA.MiesProd.Miesiac = 0;
			tableROB_KASTRA.Komentarz.Komentarz = "";
			// The lookups still run in create mode. They use the blank keys set above (KRST 0,
			// NrInw empty, and SyZak, SyStan and SyMod 0) together with the current year from
			// parent.parent.v0_rok. If row 0 matches those keys it is loaded; otherwise the
			// defaults apply.
			if (DataSource57tableKaOpis != null) {
				DataSource57tableKaOpis.AddQuery("RokSMin", tableKaOpisLink57.PrepareRokS((decimal)parent.parent.v0_rok.Rok));
				DataSource57tableKaOpis.AddQuery("RokSMax", tableKaOpisLink57.PrepareRokS((decimal)parent.parent.v0_rok.Rok));
				DataSource57tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink57.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
				DataSource57tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink57.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
				DataSource57tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink57.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
				DataSource57tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink57.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
				DataSource57tableKaOpis.ReinitSource();
			}
			// This is read exactly as in edit mode. A row stored under KRST 0 and an empty NrInw
			// is loaded if one exists.
			if (DataSource57tableKaOpis != null) {
				if (DataSource57tableKaOpis.HasRow(0)) {
					DataRowView DataRow_6 = DataSource57tableKaOpis.ReadRow(0);
					tableKaOpisLink57.ReadIdentity(DataRow_6);
					tableKaOpisLink57.ReadRokS(DataRow_6);
					tableKaOpisLink57.ReadKRST(DataRow_6);
					tableKaOpisLink57.ReadNrInw(DataRow_6);
					tableKaOpisLink57.ReadOpis1(DataRow_6);
					tableKaOpisLink57.ReadOpis2(DataRow_6);
					tableKaOpisLink57.ReadOpis3(DataRow_6);
					tableKaOpisLink57.ReadKonstrukcja(DataRow_6);
					tableKaOpisLink57.ReadWyposaz1(DataRow_6);
					tableKaOpisLink57.ReadWyposaz2(DataRow_6);
					tableKaOpisLink57.ReadWymiar(DataRow_6);
					tableKaOpisLink57.ReadInwent(DataRow_6);
					tableKaOpisLink57.ReadPow(DataRow_6);
					tableKaOpisLink57.ReadKub(DataRow_6);
					tableKaOpisLink57.ReadPojemnosc(DataRow_6);
					tableKaOpisLink57.ReadMiesProd(DataRow_6);
					tableKaOpisLink57.ReadRokProd(DataRow_6);
					tableKaOpisLink57.ReadWPPrzedPrzec(DataRow_6);
					tableKaOpisLink57.ReadUDPrzedPrzec(DataRow_6);
					tableKaOpisLink57.ReadDzInw(DataRow_6);
					tableKaOpisLink57.ReadDzPrzec(DataRow_6);
					tableKaOpisLink57.ReadRokPlanUm(DataRow_6);
					tableKaOpisLink57.ReadMiesPlanUm(DataRow_6);
					tableKaOpisLink57.ReadRokFaktUm(DataRow_6);
					tableKaOpisLink57.ReadMiesFaktUm(DataRow_6);
					tableKaOpisLink57.ReadNotatki(DataRow_6);
				} else {
					tableKaOpisLink57.ResetIdentity();
					tableKaOpisLink57.RokS.Rok = 0;
					tableKaOpisLink57.KRST.KRST = 0;
					tableKaOpisLink57.NrInw.S_Indeks = "";
					tableKaOpisLink57.Opis1.S_Opis = "";
					tableKaOpisLink57.Opis2.S_Opis = "";
					tableKaOpisLink57.Opis3.S_Opis = "";
					tableKaOpisLink57.Konstrukcja.S_Opis = "";
					tableKaOpisLink57.Wyposaz1.S_Opis = "";
					tableKaOpisLink57.Wyposaz2.S_Opis = "";
					tableKaOpisLink57.Wymiar.S_Opis = "";
					tableKaOpisLink57.Inwent.S_Opis = "";
					tableKaOpisLink57.Pow = 0;
					tableKaOpisLink57.Kub = 0;
					tableKaOpisLink57.Pojemnosc = 0;
					tableKaOpisLink57.MiesProd.Miesiac = 0;
					tableKaOpisLink57.RokProd.Rok = 0;
					tableKaOpisLink57.WPPrzedPrzec = 0;
					tableKaOpisLink57.UDPrzedPrzec = 0;
					tableKaOpisLink57.DzInw = Dates.InitialDate;
					tableKaOpisLink57.DzPrzec = Dates.InitialDate;
					tableKaOpisLink57.RokPlanUm.Rok = 0;
					tableKaOpisLink57.MiesPlanUm.Miesiac = 0;
					tableKaOpisLink57.RokFaktUm.Rok = 0;
					tableKaOpisLink57.MiesFaktUm.Miesiac = 0;
					tableKaOpisLink57.Notatki = "";
				}
			}
			// With KRST reset to 0, both values come out 0: 0 - 0 % 100 is 0, and 0 divided by 100
			// is 0.
			vs_Grupa = (long)Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100);
			vs_PodGrp = (long)Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10);
			// The zero SyZak becomes the key here, alongside the outer year.
			if (DataSource88tableAMSZakl != null) {
				DataSource88tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink88.PrepareRok((decimal)parent.parent.v0_rok.Rok));
				DataSource88tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink88.PrepareRok((decimal)parent.parent.v0_rok.Rok));
				DataSource88tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink88.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
				DataSource88tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink88.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
				DataSource88tableAMSZakl.ReinitSource();
			}
			if (DataSource88tableAMSZakl != null) {
				if (DataSource88tableAMSZakl.HasRow(0)) {
					DataRowView DataRow_7 = DataSource88tableAMSZakl.ReadRow(0);
					tableAMSZaklLink88.ReadIdentity(DataRow_7);
					tableAMSZaklLink88.ReadRok(DataRow_7);
					tableAMSZaklLink88.ReadSyZak(DataRow_7);
					tableAMSZaklLink88.ReadNaZak(DataRow_7);
				} else {
					tableAMSZaklLink88.ResetIdentity();
					tableAMSZaklLink88.Rok = 0;
					tableAMSZaklLink88.SyZak = 0;
					tableAMSZaklLink88.NaZak = "";
				}
			}
			// The lookup is filtered with SyZak 0 and SyStan 0.
			if (DataSource94tableAMStanKosz != null) {
				DataSource94tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink94.PrepareRok((decimal)parent.parent.v0_rok.Rok));
				DataSource94tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink94.PrepareRok((decimal)parent.parent.v0_rok.Rok));
				DataSource94tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink94.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
				DataSource94tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink94.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
				DataSource94tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink94.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
				DataSource94tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink94.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
				DataSource94tableAMStanKosz.ReinitSource();
			}
			if (DataSource94tableAMStanKosz != null) {
				if (DataSource94tableAMStanKosz.HasRow(0)) {
					DataRowView DataRow_8 = DataSource94tableAMStanKosz.ReadRow(0);
					tableAMStanKoszLink94.ReadIdentity(DataRow_8);
					tableAMStanKoszLink94.ReadRok(DataRow_8);
					tableAMStanKoszLink94.ReadSyZak(DataRow_8);
					tableAMStanKoszLink94.ReadSyStan(DataRow_8);
					tableAMStanKoszLink94.ReadNaStan(DataRow_8);
					tableAMStanKoszLink94.ReadAdStan(DataRow_8);
				} else {
					tableAMStanKoszLink94.ResetIdentity();
					tableAMStanKoszLink94.Rok = 0;
					tableAMStanKoszLink94.SyZak = 0;
					tableAMStanKoszLink94.SyStan = 0;
					tableAMStanKoszLink94.NaStan = "";
					tableAMStanKoszLink94.AdStan = "";
				}
			}
			// All four keys are 0 except the outer year.
			if (DataSource102tableAMSMOd != null) {
				DataSource102tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink102.PrepareRok((decimal)parent.parent.v0_rok.Rok));
				DataSource102tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink102.PrepareRok((decimal)parent.parent.v0_rok.Rok));
				DataSource102tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink102.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
				DataSource102tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink102.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
				DataSource102tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink102.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
				DataSource102tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink102.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
				DataSource102tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink102.PrepareSyMOd((decimal)tableROB_KASTRA.SyMod.Konto_anal_));
				DataSource102tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink102.PrepareSyMOd((decimal)tableROB_KASTRA.SyMod.Konto_anal_));
				DataSource102tableAMSMOd.ReinitSource();
			}
			if (DataSource102tableAMSMOd != null) {
				if (DataSource102tableAMSMOd.HasRow(0)) {
					DataRowView DataRow_9 = DataSource102tableAMSMOd.ReadRow(0);
					tableAMSMOdLink102.ReadIdentity(DataRow_9);
					tableAMSMOdLink102.ReadRok(DataRow_9);
					tableAMSMOdLink102.ReadSyZak(DataRow_9);
					tableAMSMOdLink102.ReadSyStan(DataRow_9);
					tableAMSMOdLink102.ReadSyMOd(DataRow_9);
					tableAMSMOdLink102.ReadNaMOd(DataRow_9);
				} else {
					tableAMSMOdLink102.ResetIdentity();
					tableAMSMOdLink102.Rok = 0;
					tableAMSMOdLink102.SyZak = 0;
					tableAMSMOdLink102.SyStan = 0;
					tableAMSMOdLink102.SyMOd = 0;
					tableAMSMOdLink102.NaMOd = "";
				}
			}
			// The lookup is filtered with KRST 0 and an empty NrInw, as in the description lookup
			// above.
			if (DataSource110tableAMSezon != null) {
				DataSource110tableAMSezon.AddQuery("RokMin", tableAMSezonLink110.PrepareRok((decimal)parent.parent.v0_rok.Rok));
				DataSource110tableAMSezon.AddQuery("RokMax", tableAMSezonLink110.PrepareRok((decimal)parent.parent.v0_rok.Rok));
				DataSource110tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink110.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
				DataSource110tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink110.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
				DataSource110tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink110.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
				DataSource110tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink110.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
				DataSource110tableAMSezon.ReinitSource();
			}
			if (DataSource110tableAMSezon != null) {
				if (DataSource110tableAMSezon.HasRow(0)) {
					DataRowView DataRow_10 = DataSource110tableAMSezon.ReadRow(0);
					tableAMSezonLink110.ReadIdentity(DataRow_10);
					tableAMSezonLink110.ReadRok(DataRow_10);
					tableAMSezonLink110.ReadKRST(DataRow_10);
					tableAMSezonLink110.ReadNrInw(DataRow_10);
					tableAMSezonLink110.ReadIloMies(DataRow_10);
				} else {
					tableAMSezonLink110.ResetIdentity();
					tableAMSezonLink110.Rok = 0;
					tableAMSezonLink110.KRST = 0;
					tableAMSezonLink110.NrInw = "";
					tableAMSezonLink110.IloMies = 0;
				}
			}
			// This uses the same choice by v_klucz as in edit mode. With the blank record, every
			// key gives 0 for all three vs_ values.
			vs_Mat_Stan_.Konto_anal_ = ((parent.parent.v_klucz == 2)?(tableROB_KASTRA.SyMod.Konto_anal_):((parent.parent.v_klucz == 3)?(tableROB_KASTRA.SyStan.Konto_anal_):(0)));
			vs_StanZaklZak.Konto_anal_ = ((parent.parent.v_klucz == 2)?(tableROB_KASTRA.SyStan.Konto_anal_):((parent.parent.v_klucz == 3)?(tableROB_KASTRA.SyZak.SY_zakladu_Z):(tableROB_KASTRA.SyZak.SY_zakladu_Z)));
			vs_ZaklMat_.Konto_anal_ = ((parent.parent.v_klucz == 2)?(tableROB_KASTRA.SyZak.SY_zakladu_Z):((parent.parent.v_klucz == 3)?(tableROB_KASTRA.SyMod.Konto_anal_):(0)));
		}
		// Both branches reach this point. It attaches the handlers that were detached at the
		// start.
		RegisterUpdateHandlers();
		// Create mode always ends here with true. Edit mode ends here once the row at RowNumber
		// was found.
		return true;
	}
	
}
