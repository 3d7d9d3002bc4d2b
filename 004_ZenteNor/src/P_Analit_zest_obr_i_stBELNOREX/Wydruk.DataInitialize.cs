/*
 * Loads one record from the main data source into the print form's working fields, derives the
 * display values the form shows, and refreshes four linked lookups keyed on that record. A single
 * method does this; it detaches the update handlers first and reattaches them on every exit path.
 * It has two branches. Outside create mode it reads the row at the given index. In create mode it
 * zeroes every field instead. Both branches then run the same derivations and lookups in the same
 * order: main record fields first, then derived values and lookup queries, then the suffix text
 * that depends on the last lookup.
 */
#pragma warning disable 1591

namespace ZenteNor.P_Analit_zest_obr_i_stBELNOREX {
	using System.Windows.Forms;
	using KMPRuntime.Lang;
	
	/// <summary>
	/// Form Wydruk.
	/// </summary>
	public partial class Wydruk: Form {
		/// <summary>
		/// Returns false only when, outside create mode, the main data source is null or has no row
		/// at RowNumber; otherwise it returns true after filling the fields. In create mode
		/// RowNumber is not used and the main data source is not checked for null.
		/// </summary>
		bool DataInitialize(int RowNumber) {
			// Handlers are detached for the whole load, so the many field assignments below happen
			// while they are off. Each return path, including the two early returns, calls
			// RegisterUpdateHandlers before leaving.
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode) {
				// Clears the identity of the main table and of all four linked lookup tables
				// before anything is read. A record or lookup that then finds no row does not keep
				// the identity of the one shown before.
				tableROB_KASTRA.ResetIdentity();
				tableAMSZaklLink65.ResetIdentity();
				tableAMStanKoszLink71.ResetIdentity();
				tableAMSezonLink79.ResetIdentity();
				tableDokPrzerzLink150.ResetIdentity();
				// The early exits come after the identities were reset, so on a false return the
				// five tables are left with cleared identities but their other field values
				// untouched.
				if (DataSourcetableROB_KASTRA==null) {RegisterUpdateHandlers();return false;}
				if (!DataSourcetableROB_KASTRA.HasRow(RowNumber)) {RegisterUpdateHandlers();return false;}
				// Only this one row is read. Each Read call below copies one column from it into
				// the matching field of tableROB_KASTRA, and the derivations that follow use those
				// fields, so every column they need must be read here first.
				var row140 = DataSourcetableROB_KASTRA.ReadRow(RowNumber);
				tableROB_KASTRA.ReadIdentity(row140);
				tableROB_KASTRA.ReadRok(row140);
				tableROB_KASTRA.ReadMiesiac(row140);
				tableROB_KASTRA.ReadSyZak(row140);
				tableROB_KASTRA.ReadSyStan(row140);
				tableROB_KASTRA.ReadKRST(row140);
				tableROB_KASTRA.ReadDSP(row140);
				tableROB_KASTRA.ReadSyRodzWNP(row140);
				tableROB_KASTRA.ReadNrInw(row140);
				tableROB_KASTRA.ReadSyGrRoMaj(row140);
				tableROB_KASTRA.ReadSyRoMaj(row140);
				tableROB_KASTRA.ReadSyGoWy(row140);
				tableROB_KASTRA.ReadSyRodzDz(row140);
				tableROB_KASTRA.ReadSyTyp(row140);
				tableROB_KASTRA.ReadDzEkspl(row140);
				tableROB_KASTRA.ReadWskWNP(row140);
				tableROB_KASTRA.ReadSyGrWNP(row140);
				tableROB_KASTRA.ReadNazwa(row140);
				tableROB_KASTRA.ReadStopaBil(row140);
				tableROB_KASTRA.ReadWspPodwBil(row140);
				tableROB_KASTRA.ReadLiczUmAm(row140);
				tableROB_KASTRA.ReadMetodaBil(row140);
				tableROB_KASTRA.ReadBlokadaBil(row140);
				tableROB_KASTRA.ReadSezon(row140);
				tableROB_KASTRA.ReadWPBOMM(row140);
				tableROB_KASTRA.ReadWPBORR(row140);
				tableROB_KASTRA.ReadUmBOMM(row140);
				tableROB_KASTRA.ReadUmBORR(row140);
				tableROB_KASTRA.ReadWPPrzychMM(row140);
				tableROB_KASTRA.ReadWPPrzychRR(row140);
				tableROB_KASTRA.ReadUmPrzychMM(row140);
				tableROB_KASTRA.ReadUmPrzychRR(row140);
				tableROB_KASTRA.ReadWPRozOgMM(row140);
				tableROB_KASTRA.ReadWPRozOgRR(row140);
				tableROB_KASTRA.ReadUmRozOgMM(row140);
				tableROB_KASTRA.ReadUmRozOgRR(row140);
				tableROB_KASTRA.ReadUmBiezMM(row140);
				tableROB_KASTRA.ReadUmBiezRR(row140);
				tableROB_KASTRA.ReadUmKorMM(row140);
				tableROB_KASTRA.ReadUmKorRR(row140);
				tableROB_KASTRA.ReadWPBrutto(row140);
				tableROB_KASTRA.ReadWPRozCzRR(row140);
				tableROB_KASTRA.ReadUmNarast(row140);
				tableROB_KASTRA.ReadUmRozCzRR(row140);
				tableROB_KASTRA.ReadWskRozchCa(row140);
				tableROB_KASTRA.ReadMetodaPod(row140);
					// P_narast on the grandparent form picks, for all eight amounts, between the
					// RR-suffixed column and the MM-suffixed column of the same pair. For example,
					// with P_narast true, v_WP_BO takes WPBORR; with it false, it takes WPBOMM.
					v_WP_BO.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPBORR.S_Kwota : tableROB_KASTRA.WPBOMM.S_Kwota;
				v_Um_BO.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmBORR.S_Kwota : tableROB_KASTRA.UmBOMM.S_Kwota;
				v_WP_Przych.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPPrzychRR.S_Kwota : tableROB_KASTRA.WPPrzychMM.S_Kwota;
				v_Um_Przych.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmPrzychRR.S_Kwota : tableROB_KASTRA.UmPrzychMM.S_Kwota;
				v_WP_Rozch.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPRozOgRR.S_Kwota : tableROB_KASTRA.WPRozOgMM.S_Kwota;
				v_Um_Rozch.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmRozOgRR.S_Kwota : tableROB_KASTRA.UmRozOgMM.S_Kwota;
				v_Um_Biez.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmBiezRR.S_Kwota : tableROB_KASTRA.UmBiezMM.S_Kwota;
				v_Um_Kor.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmKorRR.S_Kwota : tableROB_KASTRA.UmKorMM.S_Kwota;
				// The plant number is carried only when the key P_Klucz is "C" or "D"; for any
				// other key, including "B", it is 0.
				vs_Zaklad.SY_zakladu_Z = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") ?
			tableROB_KASTRA.SyZak.SY_zakladu_Z : 0;
				// Under key "D" only, the plant number and the value of SyStan are packed into one
				// number, with the plant number scaled by ten million. For example, SyZak 12 and
				// SyStan 345 give 12 * 10000000 + 345 = 120000345. For every other key the result
				// is 0.
				vs_StanKoszt = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") ?
			tableROB_KASTRA.SyZak.SY_zakladu_Z * 10000000 + tableROB_KASTRA.SyStan.Konto_anal_ : 0;
				// The three branches for "B", "C" and "D" are identical, and any other key gives
				// "". When WskWNP is set, the dictionary value of SyGrWNP is used. Otherwise KRST
				// is cut down to its hundreds part: KRST 491 gives 491 % 100 = 91, then (491 − 91)
				// / 100 = 4, formatted with "#1".
				vs_Grupa = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "B") ?
			((tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100), "#1"))) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") ?
			((tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100), "#1"))) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") ?
			((tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100), "#1"))) : "";
				// Same key handling as vs_Grupa: "B", "C" and "D" behave alike, and other keys
				// give "". When WskWNP is set, the subgroup is empty. Otherwise KRST loses its
				// last digit: KRST 491 gives 491 % 10 = 1, then (491 − 1) / 10 = 49, formatted
				// with "#2P0Z0".
				vs_PodGrp = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "B") ?
			((tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10), "#2P0Z0"))) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") ?
			((tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10), "#2P0Z0"))) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") ?
			((tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10), "#2P0Z0"))) : "";
				// Unlike the two values above, this one differs by key. Under "B" it is the
				// SyRodzWNP dictionary value when WskWNP is set, and otherwise KRST itself
				// formatted with "#3P0Z0". Under "C" or "D" it is the plant number in the same
				// format, whatever WskWNP holds. Other keys give "".
				vs_KRST = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "B") ?
			((tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyRodzWNP.SySlownik : KMPRuntime.Lang.Language.Str(tableROB_KASTRA.KRST.KRST, "#3P0Z0"))) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") ?
			(KMPRuntime.Lang.Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0")) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") ?
			(KMPRuntime.Lang.Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0")) : "";
				// Each lookup is a range query whose Min and Max bounds get the same prepared
				// value, so it asks for an exact match on every key. Here the keys are the year
				// from v0_rok on the grandparent form and the plant number just read. ReinitSource
				// runs after all bounds are added so the source is requeried with them.
				if (DataSource65tableAMSZakl!=null) {
						DataSource65tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink65.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource65tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink65.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource65tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink65.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
					DataSource65tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink65.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
					DataSource65tableAMSZakl.ReinitSource();
				}
				// Only the first matching row is used. When the query finds nothing, the identity
				// is cleared and each field gets a zero or empty value, so values from a
				// previously shown record do not stay on the form.
				if (DataSource65tableAMSZakl!=null) {
					if (DataSource65tableAMSZakl.HasRow(0)) {
						var row65 = DataSource65tableAMSZakl.ReadRow(0);
						tableAMSZaklLink65.ReadIdentity(row65);
						tableAMSZaklLink65.ReadRok(row65);
						tableAMSZaklLink65.ReadSyZak(row65);
						tableAMSZaklLink65.ReadNaZak(row65);
					} else {
						tableAMSZaklLink65.ResetIdentity();
														tableAMSZaklLink65.Rok = 0;
							tableAMSZaklLink65.SyZak = 0;
							tableAMSZaklLink65.NaZak = "";
					}
				}
				// This lookup matches on year, plant number and the SyStan value together. All
				// three come from the same sources as in the previous lookup and the main record.
				if (DataSource71tableAMStanKosz!=null) {
						DataSource71tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink71.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource71tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink71.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource71tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink71.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
					DataSource71tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink71.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
					DataSource71tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink71.PrepareSyStan(tableROB_KASTRA.SyStan.Konto_anal_));
					DataSource71tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink71.PrepareSyStan(tableROB_KASTRA.SyStan.Konto_anal_));
					DataSource71tableAMStanKosz.ReinitSource();
				}
				// On a match, the six columns are copied from the first row. With no match, the
				// numeric fields become 0 and both text fields become "".
				if (DataSource71tableAMStanKosz!=null) {
					if (DataSource71tableAMStanKosz.HasRow(0)) {
						var row71 = DataSource71tableAMStanKosz.ReadRow(0);
						tableAMStanKoszLink71.ReadIdentity(row71);
						tableAMStanKoszLink71.ReadRok(row71);
						tableAMStanKoszLink71.ReadSyZak(row71);
						tableAMStanKoszLink71.ReadSyStan(row71);
						tableAMStanKoszLink71.ReadNaStan(row71);
						tableAMStanKoszLink71.ReadAdStan(row71);
					} else {
						tableAMStanKoszLink71.ResetIdentity();
														tableAMStanKoszLink71.Rok = 0;
							tableAMStanKoszLink71.SyZak = 0;
							tableAMStanKoszLink71.SyStan = 0;
							tableAMStanKoszLink71.NaStan = "";
							tableAMStanKoszLink71.AdStan = "";
					}
				}
				// This lookup matches on year, KRST and the inventory number NrInw. That is why
				// KRST and NrInw must be read from the main row before this point.
				if (DataSource79tableAMSezon!=null) {
						DataSource79tableAMSezon.AddQuery("RokMin", tableAMSezonLink79.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource79tableAMSezon.AddQuery("RokMax", tableAMSezonLink79.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource79tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink79.PrepareKRST(tableROB_KASTRA.KRST.KRST));
					DataSource79tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink79.PrepareKRST(tableROB_KASTRA.KRST.KRST));
					DataSource79tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink79.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
					DataSource79tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink79.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
					DataSource79tableAMSezon.ReinitSource();
				}
				// With no matching row, IloMies falls back to 0 along with the key fields.
				if (DataSource79tableAMSezon!=null) {
					if (DataSource79tableAMSezon.HasRow(0)) {
						var row79 = DataSource79tableAMSezon.ReadRow(0);
						tableAMSezonLink79.ReadIdentity(row79);
						tableAMSezonLink79.ReadRok(row79);
						tableAMSezonLink79.ReadKRST(row79);
						tableAMSezonLink79.ReadNrInw(row79);
						tableAMSezonLink79.ReadIloMies(row79);
					} else {
						tableAMSezonLink79.ResetIdentity();
														tableAMSezonLink79.Rok = 0;
							tableAMSezonLink79.KRST = 0;
							tableAMSezonLink79.NrInw = "";
							tableAMSezonLink79.IloMies = 0;
					}
				}
				// This lookup takes its year from P_rok, not v0_rok as the other three do, and
				// adds the month from P_mc. Both sit on the grandparent form. Together with NrInw,
				// all three are matched exactly.
				if (DataSource150tableDokPrzerz!=null) {
						DataSource150tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink150.PrepareRok(parent.parent.P_rok.Rok));
					DataSource150tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink150.PrepareRok(parent.parent.P_rok.Rok));
					DataSource150tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink150.PrepareMc(parent.parent.P_mc.Miesiac));
					DataSource150tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink150.PrepareMc(parent.parent.P_mc.Miesiac));
					DataSource150tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink150.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
					DataSource150tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink150.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
					DataSource150tableDokPrzerz.ReinitSource();
				}
				// The default values here are written through nested properties, such as Rok.Rok
				// and NrKol.Nr_kolejny. The other lookups assign their fields directly.
				if (DataSource150tableDokPrzerz!=null) {
					if (DataSource150tableDokPrzerz.HasRow(0)) {
						var row150 = DataSource150tableDokPrzerz.ReadRow(0);
						tableDokPrzerzLink150.ReadIdentity(row150);
						tableDokPrzerzLink150.ReadRok(row150);
						tableDokPrzerzLink150.ReadMc(row150);
						tableDokPrzerzLink150.ReadNrInw(row150);
						tableDokPrzerzLink150.ReadNrKol(row150);
						tableDokPrzerzLink150.ReadPartSyZak(row150);
					} else {
						tableDokPrzerzLink150.ResetIdentity();
														tableDokPrzerzLink150.Rok.Rok = 0;
							tableDokPrzerzLink150.Mc.Miesiac = 0;
							tableDokPrzerzLink150.NrInw.S_Indeks = "";
							tableDokPrzerzLink150.NrKol.Nr_kolejny = 0;
							tableDokPrzerzLink150.PartSyZak.SY_zakladu_Z = 0;
					}
				}
					// This must run after the DokPrzerz lookup, because it reads NrKol and
					// PartSyZak from it. When v_InfoPrzerz is off, the result is "". Otherwise it
					// is a space, the formatted plant number, another space, and then the
					// formatted PartSyZak, but only when v_wiele_przerz is set and NrKol is not 0.
					// For example, SyZak 7, v_wiele_przerz true, NrKol 2 and PartSyZak 15 give " "
					// + Str(7) + " " + Str(15).
					v_dodatek = parent.parent.v_InfoPrzerz.Tak_Nie_P ? " " + KMPRuntime.Lang.Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + (parent.parent.v_wiele_przerz && tableDokPrzerzLink150.NrKol.Nr_kolejny!=0 ? KMPRuntime.Lang.Language.Str(tableDokPrzerzLink150.PartSyZak.SY_zakladu_Z, "#3P0Z0"):"") : "";
			} else {
				// In create mode no row is read. All five identities are cleared, and the main
				// table's fields are then set to neutral values one by one.
				tableROB_KASTRA.ResetIdentity();
				tableAMSZaklLink65.ResetIdentity();
				tableAMStanKoszLink71.ResetIdentity();
				tableAMSezonLink79.ResetIdentity();
				tableDokPrzerzLink150.ResetIdentity();
				// Every column read in the other branch gets a value here: numbers 0, texts "",
				// flags false. The derivations and lookups below therefore work on a fully defined
				// record.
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
				// The date field has no zero value of its own, so it gets the runtime's initial
				// date instead.
				tableROB_KASTRA.DzEkspl = KMPRuntime.Lang.Dates.InitialDate;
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
					// These lines repeat the derivations of the other branch, but over the zeroed
					// record. With every amount at 0, all eight amounts come out 0 whichever
					// column P_narast picks.
					v_WP_BO.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPBORR.S_Kwota : tableROB_KASTRA.WPBOMM.S_Kwota;
				v_Um_BO.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmBORR.S_Kwota : tableROB_KASTRA.UmBOMM.S_Kwota;
				v_WP_Przych.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPPrzychRR.S_Kwota : tableROB_KASTRA.WPPrzychMM.S_Kwota;
				v_Um_Przych.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmPrzychRR.S_Kwota : tableROB_KASTRA.UmPrzychMM.S_Kwota;
				v_WP_Rozch.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.WPRozOgRR.S_Kwota : tableROB_KASTRA.WPRozOgMM.S_Kwota;
				v_Um_Rozch.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmRozOgRR.S_Kwota : tableROB_KASTRA.UmRozOgMM.S_Kwota;
				v_Um_Biez.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmBiezRR.S_Kwota : tableROB_KASTRA.UmBiezMM.S_Kwota;
				v_Um_Kor.S_Kwota = parent.parent.P_narast.Tak_Nie_P ? tableROB_KASTRA.UmKorRR.S_Kwota : tableROB_KASTRA.UmKorMM.S_Kwota;
				// With SyZak at 0, this yields 0 under every key.
				vs_Zaklad.SY_zakladu_Z = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") || KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") ?
			tableROB_KASTRA.SyZak.SY_zakladu_Z : 0;
				// Under key "D" this gives 0 * 10000000 + 0 = 0.
				vs_StanKoszt = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") ?
			tableROB_KASTRA.SyZak.SY_zakladu_Z * 10000000 + tableROB_KASTRA.SyStan.Konto_anal_ : 0;
				// WskWNP was just set to false, so under "B", "C" or "D" the KRST path is taken:
				// KRST 0 gives 0 % 100 = 0 and div(0, 100) = 0, formatted with "#1".
				vs_Grupa = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "B") ?
			((tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100), "#1"))) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") ?
			((tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100), "#1"))) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") ?
			((tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyGrWNP.SySlownik : KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100), "#1"))) : "";
				// With WskWNP false and KRST 0, the subgroup under "B", "C" or "D" is div(0, 10) =
				// 0, formatted with "#2P0Z0".
				vs_PodGrp = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "B") ?
			((tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10), "#2P0Z0"))) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") ?
			((tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10), "#2P0Z0"))) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") ?
			((tableROB_KASTRA.WskWNP.Tak_Nie_P ? "" : KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10), "#2P0Z0"))) : "";
				// All three non-empty branches format a 0 here, either KRST or SyZak, since both
				// were zeroed above.
				vs_KRST = KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "B") ?
			((tableROB_KASTRA.WskWNP.Tak_Nie_P ? tableROB_KASTRA.SyRodzWNP.SySlownik : KMPRuntime.Lang.Language.Str(tableROB_KASTRA.KRST.KRST, "#3P0Z0"))) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "C") ?
			(KMPRuntime.Lang.Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0")) : KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "D") ?
			(KMPRuntime.Lang.Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0")) : "";
				// The lookups still run in create mode, keyed on a plant number of 0 and the year
				// from v0_rok. Whether a row matches depends on the data, so the same
				// read-or-default step follows.
				if (DataSource65tableAMSZakl!=null) {
						DataSource65tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink65.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource65tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink65.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource65tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink65.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
					DataSource65tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink65.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
					DataSource65tableAMSZakl.ReinitSource();
				}
				if (DataSource65tableAMSZakl!=null) {
					if (DataSource65tableAMSZakl.HasRow(0)) {
						var row65 = DataSource65tableAMSZakl.ReadRow(0);
						tableAMSZaklLink65.ReadIdentity(row65);
						tableAMSZaklLink65.ReadRok(row65);
						tableAMSZaklLink65.ReadSyZak(row65);
						tableAMSZaklLink65.ReadNaZak(row65);
					} else {
						tableAMSZaklLink65.ResetIdentity();
														tableAMSZaklLink65.Rok = 0;
							tableAMSZaklLink65.SyZak = 0;
							tableAMSZaklLink65.NaZak = "";
					}
				}
				// The key values taken from the main record are 0 for both the plant number and
				// SyStan; only the year comes from the grandparent form.
				if (DataSource71tableAMStanKosz!=null) {
						DataSource71tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink71.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource71tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink71.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource71tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink71.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
					DataSource71tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink71.PrepareSyZak(tableROB_KASTRA.SyZak.SY_zakladu_Z));
					DataSource71tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink71.PrepareSyStan(tableROB_KASTRA.SyStan.Konto_anal_));
					DataSource71tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink71.PrepareSyStan(tableROB_KASTRA.SyStan.Konto_anal_));
					DataSource71tableAMStanKosz.ReinitSource();
				}
				if (DataSource71tableAMStanKosz!=null) {
					if (DataSource71tableAMStanKosz.HasRow(0)) {
						var row71 = DataSource71tableAMStanKosz.ReadRow(0);
						tableAMStanKoszLink71.ReadIdentity(row71);
						tableAMStanKoszLink71.ReadRok(row71);
						tableAMStanKoszLink71.ReadSyZak(row71);
						tableAMStanKoszLink71.ReadSyStan(row71);
						tableAMStanKoszLink71.ReadNaStan(row71);
						tableAMStanKoszLink71.ReadAdStan(row71);
					} else {
						tableAMStanKoszLink71.ResetIdentity();
														tableAMStanKoszLink71.Rok = 0;
							tableAMStanKoszLink71.SyZak = 0;
							tableAMStanKoszLink71.SyStan = 0;
							tableAMStanKoszLink71.NaStan = "";
							tableAMStanKoszLink71.AdStan = "";
					}
				}
				// This lookup is queried with KRST 0 and an empty inventory number, alongside the
				// year from v0_rok.
				if (DataSource79tableAMSezon!=null) {
						DataSource79tableAMSezon.AddQuery("RokMin", tableAMSezonLink79.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource79tableAMSezon.AddQuery("RokMax", tableAMSezonLink79.PrepareRok(parent.parent.v0_rok.Rok));
					DataSource79tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink79.PrepareKRST(tableROB_KASTRA.KRST.KRST));
					DataSource79tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink79.PrepareKRST(tableROB_KASTRA.KRST.KRST));
					DataSource79tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink79.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
					DataSource79tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink79.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
					DataSource79tableAMSezon.ReinitSource();
				}
				// If no seasonal row matches those zero keys, every field, IloMies included, falls
				// back to its default as in the other branch.
				if (DataSource79tableAMSezon!=null) {
					if (DataSource79tableAMSezon.HasRow(0)) {
						var row79 = DataSource79tableAMSezon.ReadRow(0);
						tableAMSezonLink79.ReadIdentity(row79);
						tableAMSezonLink79.ReadRok(row79);
						tableAMSezonLink79.ReadKRST(row79);
						tableAMSezonLink79.ReadNrInw(row79);
						tableAMSezonLink79.ReadIloMies(row79);
					} else {
						tableAMSezonLink79.ResetIdentity();
														tableAMSezonLink79.Rok = 0;
							tableAMSezonLink79.KRST = 0;
							tableAMSezonLink79.NrInw = "";
							tableAMSezonLink79.IloMies = 0;
					}
				}
				// The year and month still come from P_rok and P_mc, so only the inventory number
				// key is empty here.
				if (DataSource150tableDokPrzerz!=null) {
						DataSource150tableDokPrzerz.AddQuery("RokMin", tableDokPrzerzLink150.PrepareRok(parent.parent.P_rok.Rok));
					DataSource150tableDokPrzerz.AddQuery("RokMax", tableDokPrzerzLink150.PrepareRok(parent.parent.P_rok.Rok));
					DataSource150tableDokPrzerz.AddQuery("McMin", tableDokPrzerzLink150.PrepareMc(parent.parent.P_mc.Miesiac));
					DataSource150tableDokPrzerz.AddQuery("McMax", tableDokPrzerzLink150.PrepareMc(parent.parent.P_mc.Miesiac));
					DataSource150tableDokPrzerz.AddQuery("NrInwMin", tableDokPrzerzLink150.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
					DataSource150tableDokPrzerz.AddQuery("NrInwMax", tableDokPrzerzLink150.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
					DataSource150tableDokPrzerz.ReinitSource();
				}
				// A row found here still feeds NrKol and PartSyZak into the suffix text computed
				// next.
				if (DataSource150tableDokPrzerz!=null) {
					if (DataSource150tableDokPrzerz.HasRow(0)) {
						var row150 = DataSource150tableDokPrzerz.ReadRow(0);
						tableDokPrzerzLink150.ReadIdentity(row150);
						tableDokPrzerzLink150.ReadRok(row150);
						tableDokPrzerzLink150.ReadMc(row150);
						tableDokPrzerzLink150.ReadNrInw(row150);
						tableDokPrzerzLink150.ReadNrKol(row150);
						tableDokPrzerzLink150.ReadPartSyZak(row150);
					} else {
						tableDokPrzerzLink150.ResetIdentity();
														tableDokPrzerzLink150.Rok.Rok = 0;
							tableDokPrzerzLink150.Mc.Miesiac = 0;
							tableDokPrzerzLink150.NrInw.S_Indeks = "";
							tableDokPrzerzLink150.NrKol.Nr_kolejny = 0;
							tableDokPrzerzLink150.PartSyZak.SY_zakladu_Z = 0;
					}
				}
					// This builds the same suffix as the other branch. With SyZak at 0 and
					// v_InfoPrzerz set, it starts with the formatted 0. The PartSyZak part is
					// added only if the DokPrzerz lookup above matched a row with a non-zero NrKol
					// and v_wiele_przerz is set.
					v_dodatek = parent.parent.v_InfoPrzerz.Tak_Nie_P ? " " + KMPRuntime.Lang.Language.Str(tableROB_KASTRA.SyZak.SY_zakladu_Z, "#3P0Z0") + " " + (parent.parent.v_wiele_przerz && tableDokPrzerzLink150.NrKol.Nr_kolejny!=0 ? KMPRuntime.Lang.Language.Str(tableDokPrzerzLink150.PartSyZak.SY_zakladu_Z, "#3P0Z0"):"") : "";
			}
			// This is the one shared exit for both branches. Handlers are reattached only after
			// every field and lookup has been filled, and the method then reports success.
			RegisterUpdateHandlers();
			return true;
		}
	}
}

#pragma warning restore 1591
