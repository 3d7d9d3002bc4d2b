/*
 * Fills the form's record for one printed line, either blanking every field in create mode or
 * copying it from row RowNumber of the main data source. From the loaded amounts and the
 * grandparent's settings it builds the text fields v_Korekta, v_DotUlgUl_1..3 and Czlon_1..3. It
 * then queries three linked sources, keyed by the grandparent's year and the record's own fields,
 * and copies their first row into the link records. Update handlers are detached for the whole
 * load and re-attached before every return. It returns false only when the main source is null or
 * lacks the row.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
	public partial class Wydruk : Form
	{
		/// <summary>
		/// RowNumber is used only outside create mode. A true result means the record and links
		/// were filled, even if a linked lookup matched nothing or its source was null; false means
		/// nothing past the identity resets was done.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Handlers stay detached while dozens of fields are assigned one by one. Each of the
			// three return paths calls RegisterUpdateHandlers first, so no path leaves them
			// detached.
			this.UnregisterUpdateHandlers();
			// In create mode there is no source row. Every field gets a neutral value instead: 0
			// or 0m for numbers, "" for strings, false for flags, Dates.InitialDate for dates.
			if (this.executionControl.IsCreateMode)
			{
				// `Description`: Resetowanie danych przed wyborem rekordu
				this.tableROB_DokOper_Dzienik.ResetIdentity();
				// The three link records lose their identity here too, so the lookups further down
				// start from nothing in both modes.
				this.tableAMSZaklLink74.ResetIdentity();
				this.tableAMStanKoszLink80.ResetIdentity();
				this.tableAMSlDokLink88.ResetIdentity();
				this.tableROB_DokOper_Dzienik.KRST.KRST = 0;
				this.tableROB_DokOper_Dzienik.SyRodzWNP.SySlownik = "";
				this.tableROB_DokOper_Dzienik.NrInw.S_Indeks = "";
				this.tableROB_DokOper_Dzienik.Nazwa.NZ_asortymentu = "";
				this.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z = 0;
				this.tableROB_DokOper_Dzienik.SyStan.Konto_anal_ = 0;
				this.tableROB_DokOper_Dzienik.SyMod.Konto_anal_ = 0;
				this.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z = "";
				this.tableROB_DokOper_Dzienik.NRDokumentu.NR_dokumentu = 0;
				this.tableROB_DokOper_Dzienik.Mies.Miesiac = 0;
				this.tableROB_DokOper_Dzienik.Rok.Rok = 0;
				// Both dates take Dates.InitialDate rather than a zero value. Code that tests for
				// an unset date must compare against that same constant.
				this.tableROB_DokOper_Dzienik.DzWyst = Dates.InitialDate;
				this.tableROB_DokOper_Dzienik.DzEksl = Dates.InitialDate;
				this.tableROB_DokOper_Dzienik.StopaBil.S_Procent = 0m;
				this.tableROB_DokOper_Dzienik.StopaPod.S_Procent = 0m;
				this.tableROB_DokOper_Dzienik.WspPodwBil.S_Procent = 0m;
				this.tableROB_DokOper_Dzienik.WspPodwPod.S_Procent = 0m;
				this.tableROB_DokOper_Dzienik.LiczUmAm.S_Wsk_nalicz_amort_ = "";
				this.tableROB_DokOper_Dzienik.MetodaBil.S_Metoda_amortyzacji = "";
				this.tableROB_DokOper_Dzienik.MetodaPod.S_Metoda_amortyzacji = "";
				this.tableROB_DokOper_Dzienik.BlokadaBil.Tak_Nie_P = false;
				this.tableROB_DokOper_Dzienik.BlokadaPod.Tak_Nie_P = false;
				this.tableROB_DokOper_Dzienik.MiesSezon = "";
				this.tableROB_DokOper_Dzienik.WspSkupNkup.S_Procent = 0m;
				this.tableROB_DokOper_Dzienik.OdpisBmcBil.Tak_Nie_P = false;
				this.tableROB_DokOper_Dzienik.OdpisBpcPod.Tak_Nie_P = false;
				this.tableROB_DokOper_Dzienik.WPBrutto.S_Kwota = 0m;
				this.tableROB_DokOper_Dzienik.UmNarast.S_Kwota = 0m;
				this.tableROB_DokOper_Dzienik.UmBiez.S_Kwota = 0m;
				this.tableROB_DokOper_Dzienik.UmKor.S_Kwota = 0m;
				this.tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota = 0m;
				this.tableROB_DokOper_Dzienik.UlgaInw.S_Kwota = 0m;
				this.tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota = 0m;
				this.tableROB_DokOper_Dzienik.SyDostaw.Konto_anal_ = 0;
				this.tableROB_DokOper_Dzienik.SyRoMaj.SySlownik = "";
				this.tableROB_DokOper_Dzienik.SyGoWy.SySlownik = "";
				this.tableROB_DokOper_Dzienik.SyTyp.SySlownik = "";
				this.tableROB_DokOper_Dzienik.SyRodzDz.SySlownik = "";
				this.tableROB_DokOper_Dzienik.MiesProd.Miesiac = 0;
				this.tableROB_DokOper_Dzienik.RokProd.Rok = 0;
				this.tableROB_DokOper_Dzienik.IloCzSklad.NrCzSkl = 0;
				this.tableROB_DokOper_Dzienik.WskPrzychCa.Tak_Nie_P = false;
				this.tableROB_DokOper_Dzienik.WskPrzychCz.Tak_Nie_P = false;
				this.tableROB_DokOper_Dzienik.WskRozchCa.Tak_Nie_P = false;
				this.tableROB_DokOper_Dzienik.WskRozchCz.Tak_Nie_P = false;
				this.tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P = false;
				this.tableROB_DokOper_Dzienik.WskWNP.Tak_Nie_P = false;
				this.tableROB_DokOper_Dzienik.PartSyZak.SY_zakladu_Z = 0;
				this.tableROB_DokOper_Dzienik.PartSyStan.Konto_anal_ = 0;
				this.tableROB_DokOper_Dzienik.PartSyMod.Konto_anal_ = 0;
				this.tableROB_DokOper_Dzienik.Tresc1.NrFabr = "";
				this.tableROB_DokOper_Dzienik.Tresc2.NrFabr = "";
				this.tableROB_DokOper_Dzienik.NrFabr.NrFabr = "";
				this.tableROB_DokOper_Dzienik.RokS.Rok = 0;
				this.tableROB_DokOper_Dzienik.GrpNum = "";
				this.tableROB_DokOper_Dzienik.RokDot.Rok = 0;
				this.tableROB_DokOper_Dzienik.McDot.Miesiac = 0;
			}
			else
			{
				// Identities are reset before the source checks. If either early return below
				// fires, the main and link records are left without an identity rather than
				// holding the previous row's.
				this.tableROB_DokOper_Dzienik.ResetIdentity();
				this.tableAMSZaklLink74.ResetIdentity();
				this.tableAMStanKoszLink80.ResetIdentity();
				this.tableAMSlDokLink88.ResetIdentity();
				// `Description`: Odczytanie zbioru danych dla wybranego rekordu
				if (((object)this.DataSourcetableROB_DokOper_Dzienik) == null)
				{
					// With no main data source there is nothing to read. Handlers are re-attached
					// and new Boolean(), which is false, is returned.
					this.RegisterUpdateHandlers();
					return new Boolean();
				}
				if(this.DataSourcetableROB_DokOper_Dzienik.HasRow(RowNumber) == false)
				{
					// The same early exit applies when RowNumber is not a row of the source, for
					// example past the end.
					this.RegisterUpdateHandlers();
					return new Boolean();
				}
				// One DataRowView is fetched, and every column is then copied by its own Read
				// call. A new column needs both a Read call here and a reset line in the create
				// branch.
				System.Data.DataRowView row = this.DataSourcetableROB_DokOper_Dzienik.ReadRow(RowNumber);
				this.tableROB_DokOper_Dzienik.ReadIdentity(row);
				this.tableROB_DokOper_Dzienik.ReadKRST(row);
				this.tableROB_DokOper_Dzienik.ReadSyRodzWNP(row);
				this.tableROB_DokOper_Dzienik.ReadNrInw(row);
				this.tableROB_DokOper_Dzienik.ReadNazwa(row);
				this.tableROB_DokOper_Dzienik.ReadSyZak(row);
				this.tableROB_DokOper_Dzienik.ReadSyStan(row);
				this.tableROB_DokOper_Dzienik.ReadSyMod(row);
				this.tableROB_DokOper_Dzienik.ReadSyDok(row);
				this.tableROB_DokOper_Dzienik.ReadNRDokumentu(row);
				this.tableROB_DokOper_Dzienik.ReadMies(row);
				this.tableROB_DokOper_Dzienik.ReadRok(row);
				this.tableROB_DokOper_Dzienik.ReadDzWyst(row);
				this.tableROB_DokOper_Dzienik.ReadDzEksl(row);
				this.tableROB_DokOper_Dzienik.ReadStopaBil(row);
				this.tableROB_DokOper_Dzienik.ReadStopaPod(row);
				this.tableROB_DokOper_Dzienik.ReadWspPodwBil(row);
				this.tableROB_DokOper_Dzienik.ReadWspPodwPod(row);
				this.tableROB_DokOper_Dzienik.ReadLiczUmAm(row);
				this.tableROB_DokOper_Dzienik.ReadMetodaBil(row);
				this.tableROB_DokOper_Dzienik.ReadMetodaPod(row);
				this.tableROB_DokOper_Dzienik.ReadBlokadaBil(row);
				this.tableROB_DokOper_Dzienik.ReadBlokadaPod(row);
				this.tableROB_DokOper_Dzienik.ReadMiesSezon(row);
				this.tableROB_DokOper_Dzienik.ReadWspSkupNkup(row);
				this.tableROB_DokOper_Dzienik.ReadOdpisBmcBil(row);
				this.tableROB_DokOper_Dzienik.ReadOdpisBpcPod(row);
				this.tableROB_DokOper_Dzienik.ReadWPBrutto(row);
				this.tableROB_DokOper_Dzienik.ReadUmNarast(row);
				this.tableROB_DokOper_Dzienik.ReadUmBiez(row);
				this.tableROB_DokOper_Dzienik.ReadUmKor(row);
				this.tableROB_DokOper_Dzienik.ReadDotacjaNKUP(row);
				this.tableROB_DokOper_Dzienik.ReadUlgaInw(row);
				this.tableROB_DokOper_Dzienik.ReadWarUlepsz(row);
				this.tableROB_DokOper_Dzienik.ReadSyDostaw(row);
				this.tableROB_DokOper_Dzienik.ReadSyRoMaj(row);
				this.tableROB_DokOper_Dzienik.ReadSyGoWy(row);
				this.tableROB_DokOper_Dzienik.ReadSyTyp(row);
				this.tableROB_DokOper_Dzienik.ReadSyRodzDz(row);
				this.tableROB_DokOper_Dzienik.ReadMiesProd(row);
				this.tableROB_DokOper_Dzienik.ReadRokProd(row);
				this.tableROB_DokOper_Dzienik.ReadIloCzSklad(row);
				this.tableROB_DokOper_Dzienik.ReadWskPrzychCa(row);
				this.tableROB_DokOper_Dzienik.ReadWskPrzychCz(row);
				this.tableROB_DokOper_Dzienik.ReadWskRozchCa(row);
				this.tableROB_DokOper_Dzienik.ReadWskRozchCz(row);
				this.tableROB_DokOper_Dzienik.ReadWskPrzerzutu(row);
				this.tableROB_DokOper_Dzienik.ReadWskWNP(row);
				this.tableROB_DokOper_Dzienik.ReadPartSyZak(row);
				this.tableROB_DokOper_Dzienik.ReadPartSyStan(row);
				this.tableROB_DokOper_Dzienik.ReadPartSyMod(row);
				this.tableROB_DokOper_Dzienik.ReadTresc1(row);
				this.tableROB_DokOper_Dzienik.ReadTresc2(row);
				this.tableROB_DokOper_Dzienik.ReadNrFabr(row);
				this.tableROB_DokOper_Dzienik.ReadRokS(row);
				this.tableROB_DokOper_Dzienik.ReadGrpNum(row);
				this.tableROB_DokOper_Dzienik.ReadRokDot(row);
				this.tableROB_DokOper_Dzienik.ReadMcDot(row);
			}
			// The marker is "K" plus the formatted correction amount when UmKor is nonzero,
			// otherwise "". For example, UmKor = 0 gives an empty v_Korekta.
			this.v_Korekta = ((this.tableROB_DokOper_Dzienik.UmKor.S_Kwota != 0) ? ("K" + (Language.Str(this.tableROB_DokOper_Dzienik.UmKor.S_Kwota, "N#9.2C"))) : (""));
			// Up to three amounts go into three slots in a fixed order: D for DotacjaNKUP, U for
			// UlgaInw, and L for WarUlepsz. L counts only when P_Szeroki is true. Slot 1 takes the
			// first nonzero one of these. Example: D = 0, U = 5, L = 3 with P_Szeroki true gives
			// slot 1 "U…".
			this.v_DotUlgUl_1 = ((this.tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota != 0) ? ("D" + (Language.Str(this.tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota, "N#9.2C"))) : ((this.tableROB_DokOper_Dzienik.UlgaInw.S_Kwota != 0) ? ("U" + (Language.Str(this.tableROB_DokOper_Dzienik.UlgaInw.S_Kwota, "N#9.2C"))) : (((this.parent.parent.P_Szeroki.Tak_Nie_P && (this.tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota != 0))) ? ("L" + (Language.Str(this.tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota, "N#9.2C"))) : (""))));
			// Slot 2 takes the second present amount. If D is nonzero, that is U, or L when U is
			// zero. If D is zero, it is L only when U is also nonzero. In the example above (D =
			// 0, U = 5, L = 3), slot 2 is "L…".
			this.v_DotUlgUl_2 = ((this.tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota != 0) ? (((this.tableROB_DokOper_Dzienik.UlgaInw.S_Kwota != 0) ? ("U" + (Language.Str(this.tableROB_DokOper_Dzienik.UlgaInw.S_Kwota, "N#9.2C"))) : (((this.parent.parent.P_Szeroki.Tak_Nie_P && (this.tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota != 0))) ? ("L" + (Language.Str(this.tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota, "N#9.2C"))) : ("")))) : (((this.tableROB_DokOper_Dzienik.UlgaInw.S_Kwota != 0) ? (((this.parent.parent.P_Szeroki.Tak_Nie_P && (this.tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota != 0))) ? ("L" + (Language.Str(this.tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota, "N#9.2C"))) : ("")) : (""))));
			// Slot 3 can only hold L, and only when both D and U are nonzero. A value never
			// appears twice across the three slots.
			this.v_DotUlgUl_3 = ((this.tableROB_DokOper_Dzienik.DotacjaNKUP.S_Kwota != 0 && this.tableROB_DokOper_Dzienik.UlgaInw.S_Kwota != 0) ? (((this.parent.parent.P_Szeroki.Tak_Nie_P && (this.tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota != 0))) ? ("L" + (Language.Str(this.tableROB_DokOper_Dzienik.WarUlepsz.S_Kwota, "N#9.2C"))) : ("")) : (""));
			// Czlon_1 and Czlon_2 depend on P_Klucz. With "A" both are empty. With "B", Czlon_1 is
			// empty and Czlon_2 is SyZak. With "C" they are SyZak and SyStan. Any other key gives
			// KRST and NrInw. Only the NrInw case is copied as a raw string; the others are
			// formatted.
			this.Czlon_1.Tresc = ((Strings.StrEquals(this.parent.parent.P_Klucz, "A")) ? ("") : ((Strings.StrEquals(this.parent.parent.P_Klucz, "B")) ? ("") : ((Strings.StrEquals(this.parent.parent.P_Klucz, "C")) ? (Language.Str(this.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0")) : (Language.Str(this.tableROB_DokOper_Dzienik.KRST.KRST, "#3P0Z0")))));
			this.Czlon_2.Tresc = ((Strings.StrEquals(this.parent.parent.P_Klucz, "A")) ? ("") : ((Strings.StrEquals(this.parent.parent.P_Klucz, "B")) ? (Language.Str(this.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "#3P0Z0")) : ((Strings.StrEquals(this.parent.parent.P_Klucz, "C")) ? (Language.Str(this.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#7P0Z0")) : (this.tableROB_DokOper_Dzienik.NrInw.S_Indeks))));
			// Czlon_3 is always the document symbol, whatever the key.
			this.Czlon_3.Tresc = this.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z;
			// Each Min/Max pair gets the same value, so the range narrows to a single year and a
			// single SyZak. The year comes from the grandparent's v0_rok, not from the record's
			// own Rok. ReinitSource must run after the AddQuery calls so the new bounds take
			// effect. In create mode the lookup runs with SyZak = 0.
			if(((object)(this.DataSource74tableAMSZakl)) != null)
			{
				this.DataSource74tableAMSZakl.AddQuery("RokMin", this.tableAMSZaklLink74.PrepareRok(((decimal)parent.parent.v0_rok.Rok)));
				this.DataSource74tableAMSZakl.AddQuery("RokMax", this.tableAMSZaklLink74.PrepareRok(((decimal)parent.parent.v0_rok.Rok)));
				this.DataSource74tableAMSZakl.AddQuery("SyZakMin", this.tableAMSZaklLink74.PrepareSyZak(((decimal)this.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z)));
				this.DataSource74tableAMSZakl.AddQuery("SyZakMax", this.tableAMSZaklLink74.PrepareSyZak(((decimal)this.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z)));
				this.DataSource74tableAMSZakl.ReinitSource();
			}
			// Only row 0 is read, and any further matches are ignored.
			if(((object)(this.DataSource74tableAMSZakl)) != null)
			{
				if(this.DataSource74tableAMSZakl.HasRow(0) == true)
				{
					System.Data.DataRowView row2 = this.DataSource74tableAMSZakl.ReadRow(0);
					this.tableAMSZaklLink74.ReadIdentity(row2);
					this.tableAMSZaklLink74.ReadRok(row2);
					this.tableAMSZaklLink74.ReadSyZak(row2);
					this.tableAMSZaklLink74.ReadNaZak(row2);
				}else{
					// When nothing matches, the fields are zeroed explicitly. The earlier
					// ResetIdentity clears only the identity, so without this Rok, SyZak and NaZak
					// would keep the previous row's values.
					this.tableAMSZaklLink74.ResetIdentity();
					this.tableAMSZaklLink74.Rok = 0;
					this.tableAMSZaklLink74.SyZak = 0;
					this.tableAMSZaklLink74.NaZak = "";
				}
			}
			// The cost-location lookup narrows on year, SyZak and SyStan, each as an equal Min/Max
			// pair. A record whose SyStan matches but whose SyZak differs therefore finds no row.
			if(((object)(this.DataSource80tableAMStanKosz)) != null)
			{
				this.DataSource80tableAMStanKosz.AddQuery("RokMin", this.tableAMStanKoszLink80.PrepareRok(((decimal)parent.parent.v0_rok.Rok)));
				this.DataSource80tableAMStanKosz.AddQuery("RokMax", this.tableAMStanKoszLink80.PrepareRok(((decimal)parent.parent.v0_rok.Rok)));
				this.DataSource80tableAMStanKosz.AddQuery("SyZakMin", this.tableAMStanKoszLink80.PrepareSyZak(((decimal)this.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z)));
				this.DataSource80tableAMStanKosz.AddQuery("SyZakMax", this.tableAMStanKoszLink80.PrepareSyZak(((decimal)this.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z)));
				this.DataSource80tableAMStanKosz.AddQuery("SyStanMin", this.tableAMStanKoszLink80.PrepareSyStan(((decimal)this.tableROB_DokOper_Dzienik.SyStan.Konto_anal_)));
				this.DataSource80tableAMStanKosz.AddQuery("SyStanMax", this.tableAMStanKoszLink80.PrepareSyStan(((decimal)this.tableROB_DokOper_Dzienik.SyStan.Konto_anal_)));
				this.DataSource80tableAMStanKosz.ReinitSource();
			}
			if(((object)(this.DataSource80tableAMStanKosz)) != null)
			{
				// As with the plant link, only the first matching row is copied. Its identity, key
				// fields, NaStan and AdStan are read.
				if(this.DataSource80tableAMStanKosz.HasRow(0) == true)
				{
					System.Data.DataRowView row3 = this.DataSource80tableAMStanKosz.ReadRow(0);
					this.tableAMStanKoszLink80.ReadIdentity(row3);
					this.tableAMStanKoszLink80.ReadRok(row3);
					this.tableAMStanKoszLink80.ReadSyZak(row3);
					this.tableAMStanKoszLink80.ReadSyStan(row3);
					this.tableAMStanKoszLink80.ReadNaStan(row3);
					this.tableAMStanKoszLink80.ReadAdStan(row3);
				}else{
					// The no-match branch blanks all five fields, for the same stale-value reason
					// as the plant link.
					this.tableAMStanKoszLink80.ResetIdentity();
					this.tableAMStanKoszLink80.Rok = 0;
					this.tableAMStanKoszLink80.SyZak = 0;
					this.tableAMStanKoszLink80.SyStan = 0;
					this.tableAMStanKoszLink80.NaStan = "";
					this.tableAMStanKoszLink80.AdStan = "";
				}
			}
			// The document dictionary is keyed by year and the string symbol SyDok. In create mode
			// SyDok is "", so the lookup runs with an empty key.
			if(((object)(this.DataSource88tableAMSlDok)) != null)
			{
				this.DataSource88tableAMSlDok.AddQuery("RokMin", this.tableAMSlDokLink88.PrepareRok(((decimal)parent.parent.v0_rok.Rok)));
				this.DataSource88tableAMSlDok.AddQuery("RokMax", this.tableAMSlDokLink88.PrepareRok(((decimal)parent.parent.v0_rok.Rok)));
				this.DataSource88tableAMSlDok.AddQuery("SyDokMin", this.tableAMSlDokLink88.PrepareSyDok(this.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z));
				this.DataSource88tableAMSlDok.AddQuery("SyDokMax", this.tableAMSlDokLink88.PrepareSyDok(this.tableROB_DokOper_Dzienik.SyDok.SY_dokumentu_Z));
				this.DataSource88tableAMSlDok.ReinitSource();
			}
			if(((object)(this.DataSource88tableAMSlDok)) != null)
			{
				if(this.DataSource88tableAMSlDok.HasRow(0) == true)
				{
					System.Data.DataRowView row4 = this.DataSource88tableAMSlDok.ReadRow(0);
					this.tableAMSlDokLink88.ReadIdentity(row4);
					this.tableAMSlDokLink88.ReadRok(row4);
					this.tableAMSlDokLink88.ReadSyDok(row4);
					this.tableAMSlDokLink88.ReadSyOper(row4);
				}else{
					// With no matching document entry, SyDok and SyOper become empty strings. This
					// branch also runs when the record's own SyDok is empty.
					this.tableAMSlDokLink88.ResetIdentity();
					this.tableAMSlDokLink88.Rok = 0;
					this.tableAMSlDokLink88.SyDok = "";
					this.tableAMSlDokLink88.SyOper = "";
				}
			}
			// This is reached whenever the main row loaded or create mode applied, so true is
			// returned regardless of whether the linked lookups found rows.
			this.RegisterUpdateHandlers();
			return true;
		}
	}
}
