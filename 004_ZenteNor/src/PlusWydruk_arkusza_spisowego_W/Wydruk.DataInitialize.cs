/*
 * Loads one counted row of the inventory sheet into tableDalrafenInw, works out the five grouping
 * values from the option string parent.parent.P_Klucz, and fills five linked tables by exact-key
 * lookups. The update handlers are unregistered first and registered again on every exit, so all
 * the field assignments run with the handlers off. Outside create mode the row comes from
 * DataSourcetableDalrafenInw at RowNumber. In create mode the counted fields are blanked instead,
 * and the same grouping and lookups then run on those blank keys. Each lookup sets Min and Max
 * filters, reloads its source with ReinitSource, and then either copies row 0 or writes default
 * values when nothing matches.
 */
using System;
using KMPRuntime;
using KMPRuntime.Lang;

namespace ZenteNor.PlusWydruk_arkusza_spisowego_W
{
public partial class Wydruk:System.Windows.Forms.Form
{
	/// <summary>
	/// Returns false only when the main source is null or has no row at RowNumber. Every other path
	/// ends with true, including create mode and lookups that find nothing. The return value
	/// therefore says nothing about which lookups matched; v_ma_cz_sklad_ is the only flag set from
	/// a lookup result.
	/// </summary>
	bool DataInitialize(int RowNumber)
	{
		// Handlers stay off until RegisterUpdateHandlers runs at the end. Each early return below
		// calls RegisterUpdateHandlers first, so no exit from this method leaves them switched
		// off.
		UnregisterUpdateHandlers();
		// In create mode no stored row is read. The else branch further down blanks the counted
		// fields and then runs the same grouping and lookups on those blank keys.
		if(!executionControl.IsCreateMode)
		{
			// All six identities are cleared before anything is read, so an early return leaves
			// none of them pointing at the previous row's record. Only the identities are cleared
			// here; the other fields keep their old values until they are read or reset further
			// down.
			tableDalrafenInw.ResetIdentity();
			tableAMSZaklLink32.ResetIdentity();
			tableAMStanKoszLink38.ResetIdentity();
			tableAMSMOdLink46.ResetIdentity();
			tableNagInwLink54.ResetIdentity();
			tableAMCzSklLink96.ResetIdentity();
			// A null source and a missing row end the same way: the handlers are switched back on
			// and false is returned, with the six identities already reset.
			if(DataSourcetableDalrafenInw == null)
			{
				RegisterUpdateHandlers();
				return false;
			}
			if(!DataSourcetableDalrafenInw.HasRow(RowNumber))
			{
				RegisterUpdateHandlers();
				return false;
			}
			// RowNumber is passed through unchanged as the index into the source, and only this
			// one row is read.
			System.Data.DataRowView rowView=DataSourcetableDalrafenInw.ReadRow(RowNumber);
			// The counted row must be read before the grouping keys and lookups below, because
			// they all take their keys from tableDalrafenInw.
			tableDalrafenInw.ReadIdentity(rowView);
			tableDalrafenInw.ReadRok(rowView);
			tableDalrafenInw.ReadMies(rowView);
			tableDalrafenInw.ReadSyPoSpis(rowView);
			tableDalrafenInw.ReadSyRoInw(rowView);
			tableDalrafenInw.ReadKRST(rowView);
			tableDalrafenInw.ReadDSP(rowView);
			tableDalrafenInw.ReadNrInw(rowView);
			tableDalrafenInw.ReadNazwa(rowView);
			tableDalrafenInw.ReadSyZak(rowView);
			tableDalrafenInw.ReadSyStan(rowView);
			tableDalrafenInw.ReadSyMod(rowView);
			tableDalrafenInw.ReadNrDalrafen(rowView);
			tableDalrafenInw.ReadLpDalrafen(rowView);
			tableDalrafenInw.ReadIloKs(rowView);
			tableDalrafenInw.ReadIloSp(rowView);
			tableDalrafenInw.ReadWarKs(rowView);
			tableDalrafenInw.ReadWarSp(rowView);
			tableDalrafenInw.ReadIloCzSklKs(rowView);
			tableDalrafenInw.ReadIloCzSklSp(rowView);
			tableDalrafenInw.ReadUwagiKom1(rowView);
			tableDalrafenInw.ReadUwagiKom2(rowView);
			tableDalrafenInw.ReadPrzeTran(rowView);
			tableDalrafenInw.ReadKom1(rowView);
			tableDalrafenInw.ReadRokProd(rowView);
			tableDalrafenInw.ReadNrFabr(rowView);
			// The grouping values nest by P_Klucz: "1" sets only vs_Arkusz, "2" only vs_KRST, "4"
			// adds the plant, "5" adds SyStan and "6" adds SyMod. Any other string, "3" included,
			// leaves all five at 0. For example, with "5", vs_Zaklad takes SyZak, vs_StanKoszt
			// takes SyStan and vs_KRST takes KRST, while vs_MatOdp and vs_Arkusz stay 0.
			vs_Zaklad.SY_zakladu_Z=((Strings.StrEquals(parent.parent.P_Klucz,"4")||Strings.StrEquals(parent.parent.P_Klucz,"5")||Strings.StrEquals(parent.parent.P_Klucz,"6"))?tableDalrafenInw.SyZak.SY_zakladu_Z:0);
			vs_StanKoszt.Konto_anal_=((Strings.StrEquals(parent.parent.P_Klucz,"5")||Strings.StrEquals(parent.parent.P_Klucz,"6"))?tableDalrafenInw.SyStan.Konto_anal_:0);
			// Only option "6" carries SyMod into vs_MatOdp; every other option writes 0 here.
			vs_MatOdp.Konto_anal_=((Strings.StrEquals(parent.parent.P_Klucz,"6"))?tableDalrafenInw.SyMod.Konto_anal_:0);
			vs_KRST.KRST=((Strings.StrEquals(parent.parent.P_Klucz,"2")||Strings.StrEquals(parent.parent.P_Klucz,"4")||Strings.StrEquals(parent.parent.P_Klucz,"5")||Strings.StrEquals(parent.parent.P_Klucz,"6"))?tableDalrafenInw.KRST.KRST:0);
			// vs_Arkusz is the only grouping value taken from NrDalrafen, and only option "1" sets
			// it, so it is 0 whenever any other grouping is active.
			vs_Arkusz=((Strings.StrEquals(parent.parent.P_Klucz,"1"))?tableDalrafenInw.NrDalrafen:0);
			// The filters take effect on ReinitSource. All AddQuery calls for a source must
			// therefore come before it, and the HasRow and ReadRow checks that follow must come
			// after it.
			if(DataSource32tableAMSZakl != null)
			{
				// Each lookup passes the same value as Min and Max, so the range narrows to an
				// exact match on that key. The year comes from parent.parent.v0_rok and not from
				// the counted row's own Rok. The plant key is taken from tableDalrafenInw and not from
				// vs_Zaklad, so the name is looked up even when the grouping option zeroes the
				// plant.
				DataSource32tableAMSZakl.AddQuery("RokMin",tableAMSZaklLink32.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource32tableAMSZakl.AddQuery("RokMax",tableAMSZaklLink32.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource32tableAMSZakl.AddQuery("SyZakMin",tableAMSZaklLink32.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
				DataSource32tableAMSZakl.AddQuery("SyZakMax",tableAMSZaklLink32.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
				DataSource32tableAMSZakl.ReinitSource();
			}
			// This second null check guards the read. When the source is null, nothing in either
			// block runs, so tableAMSZaklLink32 keeps its reset identity and whatever Rok, SyZak
			// and NaZak it held before.
			if(DataSource32tableAMSZakl != null)
			{
				// Only row 0 is used. If the filters match more than one row, the remaining rows
				// are ignored.
				if(DataSource32tableAMSZakl.HasRow(0))
				{
					System.Data.DataRowView rowView_32_0=DataSource32tableAMSZakl.ReadRow(0);
					tableAMSZaklLink32.ReadIdentity(rowView_32_0);
					tableAMSZaklLink32.ReadRok(rowView_32_0);
					tableAMSZaklLink32.ReadSyZak(rowView_32_0);
					tableAMSZaklLink32.ReadNaZak(rowView_32_0);
				}
				else
				{
					// Without a match the fields are set to 0 and an empty string, so the sheet
					// shows no plant name instead of the one left over from an earlier row.
					tableAMSZaklLink32.ResetIdentity();
					tableAMSZaklLink32.Rok=0;
					tableAMSZaklLink32.SyZak=0;
					tableAMSZaklLink32.NaZak="";
				}
			}
			// Narrows on year, plant and SyStan. The year comes from v0_rok as in the plant
			// lookup, and SyStan is taken from the counted row, not from vs_StanKoszt, so the
			// lookup runs whatever the grouping option is.
			if(DataSource38tableAMStanKosz != null)
			{
				DataSource38tableAMStanKosz.AddQuery("RokMin",tableAMStanKoszLink38.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource38tableAMStanKosz.AddQuery("RokMax",tableAMStanKoszLink38.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource38tableAMStanKosz.AddQuery("SyZakMin",tableAMStanKoszLink38.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
				DataSource38tableAMStanKosz.AddQuery("SyZakMax",tableAMStanKoszLink38.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
				DataSource38tableAMStanKosz.AddQuery("SyStanMin",tableAMStanKoszLink38.PrepareSyStan(tableDalrafenInw.SyStan.Konto_anal_));
				DataSource38tableAMStanKosz.AddQuery("SyStanMax",tableAMStanKoszLink38.PrepareSyStan(tableDalrafenInw.SyStan.Konto_anal_));
				DataSource38tableAMStanKosz.ReinitSource();
			}
			if(DataSource38tableAMStanKosz != null)
			{
				// As with the plant lookup, only the first matching row is copied, and a null
				// source leaves the earlier field values in place.
				if(DataSource38tableAMStanKosz.HasRow(0))
				{
					System.Data.DataRowView rowView_38_0=DataSource38tableAMStanKosz.ReadRow(0);
					tableAMStanKoszLink38.ReadIdentity(rowView_38_0);
					tableAMStanKoszLink38.ReadRok(rowView_38_0);
					tableAMStanKoszLink38.ReadSyZak(rowView_38_0);
					tableAMStanKoszLink38.ReadSyStan(rowView_38_0);
					tableAMStanKoszLink38.ReadNaStan(rowView_38_0);
					tableAMStanKoszLink38.ReadAdStan(rowView_38_0);
				}
				else
				{
					// A miss writes 0 for the three keys and empty strings for NaStan and AdStan.
					tableAMStanKoszLink38.ResetIdentity();
					tableAMStanKoszLink38.Rok=0;
					tableAMStanKoszLink38.SyZak=0;
					tableAMStanKoszLink38.SyStan=0;
					tableAMStanKoszLink38.NaStan="";
					tableAMStanKoszLink38.AdStan="";
				}
			}
			// Adds SyMod as a third key taken from the counted row. A row matches only when year,
			// plant, SyStan and SyMod all equal the given values, with the year still coming from
			// v0_rok.
			if(DataSource46tableAMSMOd != null)
			{
				DataSource46tableAMSMOd.AddQuery("RokMin",tableAMSMOdLink46.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource46tableAMSMOd.AddQuery("RokMax",tableAMSMOdLink46.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource46tableAMSMOd.AddQuery("SyZakMin",tableAMSMOdLink46.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
				DataSource46tableAMSMOd.AddQuery("SyZakMax",tableAMSMOdLink46.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
				DataSource46tableAMSMOd.AddQuery("SyStanMin",tableAMSMOdLink46.PrepareSyStan(tableDalrafenInw.SyStan.Konto_anal_));
				DataSource46tableAMSMOd.AddQuery("SyStanMax",tableAMSMOdLink46.PrepareSyStan(tableDalrafenInw.SyStan.Konto_anal_));
				DataSource46tableAMSMOd.AddQuery("SyMOdMin",tableAMSMOdLink46.PrepareSyMOd(tableDalrafenInw.SyMod.Konto_anal_));
				DataSource46tableAMSMOd.AddQuery("SyMOdMax",tableAMSMOdLink46.PrepareSyMOd(tableDalrafenInw.SyMod.Konto_anal_));
				DataSource46tableAMSMOd.ReinitSource();
			}
			if(DataSource46tableAMSMOd != null)
			{
				// Only row 0 is read, in the same way as the two lookups above.
				if(DataSource46tableAMSMOd.HasRow(0))
				{
					System.Data.DataRowView rowView_46_0=DataSource46tableAMSMOd.ReadRow(0);
					tableAMSMOdLink46.ReadIdentity(rowView_46_0);
					tableAMSMOdLink46.ReadRok(rowView_46_0);
					tableAMSMOdLink46.ReadSyZak(rowView_46_0);
					tableAMSMOdLink46.ReadSyStan(rowView_46_0);
					tableAMSMOdLink46.ReadSyMOd(rowView_46_0);
					tableAMSMOdLink46.ReadNaMOd(rowView_46_0);
				}
				else
				{
					// A miss writes 0 for the four keys and an empty NaMOd.
					tableAMSMOdLink46.ResetIdentity();
					tableAMSMOdLink46.Rok=0;
					tableAMSMOdLink46.SyZak=0;
					tableAMSMOdLink46.SyStan=0;
					tableAMSMOdLink46.SyMOd=0;
					tableAMSMOdLink46.NaMOd="";
				}
			}
			// Unlike the three lookups above, this one takes its year and month from the counted
			// row's own Rok and Mies, together with its SyPoSpis, and not from parent.parent. Rows
			// from different periods in the same source therefore reach different records.
			if(DataSource54tableNagInw != null)
			{
				DataSource54tableNagInw.AddQuery("RokMin",tableNagInwLink54.PrepareRok(tableDalrafenInw.Rok.Rok));
				DataSource54tableNagInw.AddQuery("RokMax",tableNagInwLink54.PrepareRok(tableDalrafenInw.Rok.Rok));
				DataSource54tableNagInw.AddQuery("MiesMin",tableNagInwLink54.PrepareMies(tableDalrafenInw.Mies.Miesiac));
				DataSource54tableNagInw.AddQuery("MiesMax",tableNagInwLink54.PrepareMies(tableDalrafenInw.Mies.Miesiac));
				DataSource54tableNagInw.AddQuery("SyPoSpisMin",tableNagInwLink54.PrepareSyPoSpis(tableDalrafenInw.SyPoSpis.SySlownik));
				DataSource54tableNagInw.AddQuery("SyPoSpisMax",tableNagInwLink54.PrepareSyPoSpis(tableDalrafenInw.SyPoSpis.SySlownik));
				DataSource54tableNagInw.ReinitSource();
			}
			if(DataSource54tableNagInw != null)
			{
				// Row 0 carries the period, the people fields Przewod, Czl1 to Czl6, Wycenil and
				// Sprawdzil, and the start and end dates and times.
				if(DataSource54tableNagInw.HasRow(0))
				{
					System.Data.DataRowView rowView_54_0=DataSource54tableNagInw.ReadRow(0);
					tableNagInwLink54.ReadIdentity(rowView_54_0);
					tableNagInwLink54.ReadRok(rowView_54_0);
					tableNagInwLink54.ReadMies(rowView_54_0);
					tableNagInwLink54.ReadSyPoSpis(rowView_54_0);
					tableNagInwLink54.ReadPodmiot(rowView_54_0);
					tableNagInwLink54.ReadNaPoSpis(rowView_54_0);
					tableNagInwLink54.ReadDzSpisu(rowView_54_0);
					tableNagInwLink54.ReadSyRoInw(rowView_54_0);
					tableNagInwLink54.ReadSposPrzepr(rowView_54_0);
					tableNagInwLink54.ReadPrzewod(rowView_54_0);
					tableNagInwLink54.ReadCzl1(rowView_54_0);
					tableNagInwLink54.ReadCzl2(rowView_54_0);
					tableNagInwLink54.ReadCzl3(rowView_54_0);
					tableNagInwLink54.ReadCzl4(rowView_54_0);
					tableNagInwLink54.ReadCzl5(rowView_54_0);
					tableNagInwLink54.ReadCzl6(rowView_54_0);
					tableNagInwLink54.ReadDzRozp(rowView_54_0);
					tableNagInwLink54.ReadDzZak(rowView_54_0);
					tableNagInwLink54.ReadGodzRozp(rowView_54_0);
					tableNagInwLink54.ReadGodzZak(rowView_54_0);
					tableNagInwLink54.ReadWycenil(rowView_54_0);
					tableNagInwLink54.ReadSprawdzil(rowView_54_0);
				}
				else
				{
					// The defaults follow the field types: 0 for numbers, "" for text,
					// Dates.InitialDate for dates and a zero TimeSpan for the two times. DzZak is
					// set through its Data member, while DzSpisu and DzRozp are assigned directly.
					tableNagInwLink54.ResetIdentity();
					tableNagInwLink54.Rok.Rok=0;
					tableNagInwLink54.Mies.Miesiac=0;
					tableNagInwLink54.SyPoSpis.SySlownik="";
					tableNagInwLink54.Podmiot="";
					tableNagInwLink54.NaPoSpis.Nazwa="";
					tableNagInwLink54.DzSpisu=Dates.InitialDate;
					tableNagInwLink54.SyRoInw.SySlownik="";
					tableNagInwLink54.SposPrzepr.Tresc="";
					tableNagInwLink54.Przewod.nazwa_1="";
					tableNagInwLink54.Czl1.nazwa_1="";
					tableNagInwLink54.Czl2.nazwa_1="";
					tableNagInwLink54.Czl3.nazwa_1="";
					tableNagInwLink54.Czl4.nazwa_1="";
					tableNagInwLink54.Czl5.nazwa_1="";
					tableNagInwLink54.Czl6.nazwa_1="";
					tableNagInwLink54.DzRozp=Dates.InitialDate;
					tableNagInwLink54.DzZak.Data=Dates.InitialDate;
					tableNagInwLink54.GodzRozp=new System.TimeSpan(0);
					tableNagInwLink54.GodzZak=new System.TimeSpan(0);
					tableNagInwLink54.Wycenil.nazwa_1="";
					tableNagInwLink54.Sprawdzil.nazwa_1="";
				}
			}
			// This lookup uses a third source of period values, P_rok and P_mc from parent.parent.
			// These are combined with the counted row's KRST and its NrInw.S_Indeks.
			if(DataSource96tableAMCzSkl != null)
			{
				DataSource96tableAMCzSkl.AddQuery("RokMin",tableAMCzSklLink96.PrepareRok(parent.parent.P_rok.Rok));
				DataSource96tableAMCzSkl.AddQuery("RokMax",tableAMCzSklLink96.PrepareRok(parent.parent.P_rok.Rok));
				DataSource96tableAMCzSkl.AddQuery("MiesiacMin",tableAMCzSklLink96.PrepareMiesiac(parent.parent.P_mc.Miesiac));
				DataSource96tableAMCzSkl.AddQuery("MiesiacMax",tableAMCzSklLink96.PrepareMiesiac(parent.parent.P_mc.Miesiac));
				DataSource96tableAMCzSkl.AddQuery("KRSTMin",tableAMCzSklLink96.PrepareKRST(tableDalrafenInw.KRST.KRST));
				DataSource96tableAMCzSkl.AddQuery("KRSTMax",tableAMCzSklLink96.PrepareKRST(tableDalrafenInw.KRST.KRST));
				DataSource96tableAMCzSkl.AddQuery("NrInwMin",tableAMCzSklLink96.PrepareNrInw(tableDalrafenInw.NrInw.S_Indeks));
				DataSource96tableAMCzSkl.AddQuery("NrInwMax",tableAMCzSklLink96.PrepareNrInw(tableDalrafenInw.NrInw.S_Indeks));
				DataSource96tableAMCzSkl.ReinitSource();
			}
			if(DataSource96tableAMCzSkl != null)
			{
				// v_ma_cz_sklad_ is set only inside this block. When DataSource96tableAMCzSkl is
				// null, the flag keeps its value from the previous call.
				if(DataSource96tableAMCzSkl.HasRow(0))
				{
					System.Data.DataRowView rowView_96_0=DataSource96tableAMCzSkl.ReadRow(0);
					tableAMCzSklLink96.ReadIdentity(rowView_96_0);
					tableAMCzSklLink96.ReadRok(rowView_96_0);
					tableAMCzSklLink96.ReadMiesiac(rowView_96_0);
					tableAMCzSklLink96.ReadKRST(rowView_96_0);
					tableAMCzSklLink96.ReadNrInw(rowView_96_0);
					tableAMCzSklLink96.ReadNrCzSkl(rowView_96_0);
					v_ma_cz_sklad_=true;
				}
				else
				{
					// A miss clears the keys and NrCzSkl and sets v_ma_cz_sklad_ to false, so the
					// flag is true only when a matching row exists.
					tableAMCzSklLink96.ResetIdentity();
					tableAMCzSklLink96.Rok=0;
					tableAMCzSklLink96.Miesiac=0;
					tableAMCzSklLink96.KRST=0;
					tableAMCzSklLink96.NrInw="";
					tableAMCzSklLink96.NrCzSkl=0;
					v_ma_cz_sklad_=false;
				}
			}
		}
		else
		{
			// These are the same six identity resets as on the read path. Nothing is read
			// afterwards, so the assignments below set every counted field to its empty value.
			tableDalrafenInw.ResetIdentity();
			tableAMSZaklLink32.ResetIdentity();
			tableAMStanKoszLink38.ResetIdentity();
			tableAMSMOdLink46.ResetIdentity();
			tableNagInwLink54.ResetIdentity();
			tableAMCzSklLink96.ResetIdentity();
			// Each counted field is set to 0, "", false or an empty nested member, depending on
			// its type. This is the same kind of default a failed lookup uses.
			tableDalrafenInw.Rok.Rok=0;
			tableDalrafenInw.Mies.Miesiac=0;
			tableDalrafenInw.SyPoSpis.SySlownik="";
			tableDalrafenInw.SyRoInw.SySlownik="";
			tableDalrafenInw.KRST.KRST=0;
			tableDalrafenInw.DSP.DSP="";
			tableDalrafenInw.NrInw.S_Indeks="";
			tableDalrafenInw.Nazwa.NZ_asortymentu="";
			tableDalrafenInw.SyZak.SY_zakladu_Z=0;
			tableDalrafenInw.SyStan.Konto_anal_=0;
			tableDalrafenInw.SyMod.Konto_anal_=0;
			tableDalrafenInw.NrDalrafen=0;
			tableDalrafenInw.LpDalrafen=0;
			tableDalrafenInw.IloKs=0;
			tableDalrafenInw.IloSp=0;
			tableDalrafenInw.WarKs.S_Kwota=0;
			tableDalrafenInw.WarSp.S_Kwota=0;
			tableDalrafenInw.IloCzSklKs.NrCzSkl=0;
			tableDalrafenInw.IloCzSklSp.NrCzSkl=0;
			tableDalrafenInw.UwagiKom1.S_Opis="";
			tableDalrafenInw.UwagiKom2.S_Opis="";
			tableDalrafenInw.PrzeTran.Tak_Nie_P=false;
			tableDalrafenInw.Kom1.S_Opis="";
			tableDalrafenInw.RokProd.Rok=0;
			tableDalrafenInw.NrFabr.NrFabr="";
			// Every counted key is now 0, so all five grouping values come out 0 whatever P_Klucz
			// holds. For example, option "1" still gives vs_Arkusz = NrDalrafen = 0.
			vs_Zaklad.SY_zakladu_Z=((Strings.StrEquals(parent.parent.P_Klucz,"4")||Strings.StrEquals(parent.parent.P_Klucz,"5")||Strings.StrEquals(parent.parent.P_Klucz,"6"))?tableDalrafenInw.SyZak.SY_zakladu_Z:0);
			vs_StanKoszt.Konto_anal_=((Strings.StrEquals(parent.parent.P_Klucz,"5")||Strings.StrEquals(parent.parent.P_Klucz,"6"))?tableDalrafenInw.SyStan.Konto_anal_:0);
			vs_MatOdp.Konto_anal_=((Strings.StrEquals(parent.parent.P_Klucz,"6"))?tableDalrafenInw.SyMod.Konto_anal_:0);
			vs_KRST.KRST=((Strings.StrEquals(parent.parent.P_Klucz,"2")||Strings.StrEquals(parent.parent.P_Klucz,"4")||Strings.StrEquals(parent.parent.P_Klucz,"5")||Strings.StrEquals(parent.parent.P_Klucz,"6"))?tableDalrafenInw.KRST.KRST:0);
			vs_Arkusz=((Strings.StrEquals(parent.parent.P_Klucz,"1"))?tableDalrafenInw.NrDalrafen:0);
			// The lookups repeat the read path with blank keys: plant 0, SyStan 0, SyMod 0, KRST 0
			// and an empty NrInw, while some years and periods still come from parent.parent. A
			// match therefore needs a stored row with those zero or empty keys; otherwise the
			// defaults apply.
			if(DataSource32tableAMSZakl != null)
			{
				DataSource32tableAMSZakl.AddQuery("RokMin",tableAMSZaklLink32.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource32tableAMSZakl.AddQuery("RokMax",tableAMSZaklLink32.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource32tableAMSZakl.AddQuery("SyZakMin",tableAMSZaklLink32.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
				DataSource32tableAMSZakl.AddQuery("SyZakMax",tableAMSZaklLink32.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
				DataSource32tableAMSZakl.ReinitSource();
			}
			if(DataSource32tableAMSZakl != null)
			{
				// If a stored record with plant 0 exists for the year, its name is copied;
				// otherwise the block below writes empty values.
				if(DataSource32tableAMSZakl.HasRow(0))
				{
					System.Data.DataRowView rowView_32_0=DataSource32tableAMSZakl.ReadRow(0);
					tableAMSZaklLink32.ReadIdentity(rowView_32_0);
					tableAMSZaklLink32.ReadRok(rowView_32_0);
					tableAMSZaklLink32.ReadSyZak(rowView_32_0);
					tableAMSZaklLink32.ReadNaZak(rowView_32_0);
				}
				else
				{
					tableAMSZaklLink32.ResetIdentity();
					tableAMSZaklLink32.Rok=0;
					tableAMSZaklLink32.SyZak=0;
					tableAMSZaklLink32.NaZak="";
				}
			}
			// Year from v0_rok, with plant 0 and SyStan 0 taken from the cleared counted row.
			if(DataSource38tableAMStanKosz != null)
			{
				DataSource38tableAMStanKosz.AddQuery("RokMin",tableAMStanKoszLink38.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource38tableAMStanKosz.AddQuery("RokMax",tableAMStanKoszLink38.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource38tableAMStanKosz.AddQuery("SyZakMin",tableAMStanKoszLink38.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
				DataSource38tableAMStanKosz.AddQuery("SyZakMax",tableAMStanKoszLink38.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
				DataSource38tableAMStanKosz.AddQuery("SyStanMin",tableAMStanKoszLink38.PrepareSyStan(tableDalrafenInw.SyStan.Konto_anal_));
				DataSource38tableAMStanKosz.AddQuery("SyStanMax",tableAMStanKoszLink38.PrepareSyStan(tableDalrafenInw.SyStan.Konto_anal_));
				DataSource38tableAMStanKosz.ReinitSource();
			}
			if(DataSource38tableAMStanKosz != null)
			{
				// The same copy-or-default logic as on the read path.
				if(DataSource38tableAMStanKosz.HasRow(0))
				{
					System.Data.DataRowView rowView_38_0=DataSource38tableAMStanKosz.ReadRow(0);
					tableAMStanKoszLink38.ReadIdentity(rowView_38_0);
					tableAMStanKoszLink38.ReadRok(rowView_38_0);
					tableAMStanKoszLink38.ReadSyZak(rowView_38_0);
					tableAMStanKoszLink38.ReadSyStan(rowView_38_0);
					tableAMStanKoszLink38.ReadNaStan(rowView_38_0);
					tableAMStanKoszLink38.ReadAdStan(rowView_38_0);
				}
				else
				{
					tableAMStanKoszLink38.ResetIdentity();
					tableAMStanKoszLink38.Rok=0;
					tableAMStanKoszLink38.SyZak=0;
					tableAMStanKoszLink38.SyStan=0;
					tableAMStanKoszLink38.NaStan="";
					tableAMStanKoszLink38.AdStan="";
				}
			}
			// All three account keys come from the cleared counted row, so they are 0. Only the
			// year comes from v0_rok.
			if(DataSource46tableAMSMOd != null)
			{
				DataSource46tableAMSMOd.AddQuery("RokMin",tableAMSMOdLink46.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource46tableAMSMOd.AddQuery("RokMax",tableAMSMOdLink46.PrepareRok(parent.parent.v0_rok.Rok));
				DataSource46tableAMSMOd.AddQuery("SyZakMin",tableAMSMOdLink46.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
				DataSource46tableAMSMOd.AddQuery("SyZakMax",tableAMSMOdLink46.PrepareSyZak(tableDalrafenInw.SyZak.SY_zakladu_Z));
				DataSource46tableAMSMOd.AddQuery("SyStanMin",tableAMSMOdLink46.PrepareSyStan(tableDalrafenInw.SyStan.Konto_anal_));
				DataSource46tableAMSMOd.AddQuery("SyStanMax",tableAMSMOdLink46.PrepareSyStan(tableDalrafenInw.SyStan.Konto_anal_));
				DataSource46tableAMSMOd.AddQuery("SyMOdMin",tableAMSMOdLink46.PrepareSyMOd(tableDalrafenInw.SyMod.Konto_anal_));
				DataSource46tableAMSMOd.AddQuery("SyMOdMax",tableAMSMOdLink46.PrepareSyMOd(tableDalrafenInw.SyMod.Konto_anal_));
				DataSource46tableAMSMOd.ReinitSource();
			}
			if(DataSource46tableAMSMOd != null)
			{
				// Only row 0 is read, as on the read path.
				if(DataSource46tableAMSMOd.HasRow(0))
				{
					System.Data.DataRowView rowView_46_0=DataSource46tableAMSMOd.ReadRow(0);
					tableAMSMOdLink46.ReadIdentity(rowView_46_0);
					tableAMSMOdLink46.ReadRok(rowView_46_0);
					tableAMSMOdLink46.ReadSyZak(rowView_46_0);
					tableAMSMOdLink46.ReadSyStan(rowView_46_0);
					tableAMSMOdLink46.ReadSyMOd(rowView_46_0);
					tableAMSMOdLink46.ReadNaMOd(rowView_46_0);
				}
				else
				{
					tableAMSMOdLink46.ResetIdentity();
					tableAMSMOdLink46.Rok=0;
					tableAMSMOdLink46.SyZak=0;
					tableAMSMOdLink46.SyStan=0;
					tableAMSMOdLink46.SyMOd=0;
					tableAMSMOdLink46.NaMOd="";
				}
			}
			// All three keys are blank here, because they come from the counted row that was just
			// cleared: year 0, month 0 and an empty SyPoSpis.
			if(DataSource54tableNagInw != null)
			{
				DataSource54tableNagInw.AddQuery("RokMin",tableNagInwLink54.PrepareRok(tableDalrafenInw.Rok.Rok));
				DataSource54tableNagInw.AddQuery("RokMax",tableNagInwLink54.PrepareRok(tableDalrafenInw.Rok.Rok));
				DataSource54tableNagInw.AddQuery("MiesMin",tableNagInwLink54.PrepareMies(tableDalrafenInw.Mies.Miesiac));
				DataSource54tableNagInw.AddQuery("MiesMax",tableNagInwLink54.PrepareMies(tableDalrafenInw.Mies.Miesiac));
				DataSource54tableNagInw.AddQuery("SyPoSpisMin",tableNagInwLink54.PrepareSyPoSpis(tableDalrafenInw.SyPoSpis.SySlownik));
				DataSource54tableNagInw.AddQuery("SyPoSpisMax",tableNagInwLink54.PrepareSyPoSpis(tableDalrafenInw.SyPoSpis.SySlownik));
				DataSource54tableNagInw.ReinitSource();
			}
			if(DataSource54tableNagInw != null)
			{
				// Unless a stored row has a zero year and month, the else block runs and all the
				// fields go to their type defaults.
				if(DataSource54tableNagInw.HasRow(0))
				{
					System.Data.DataRowView rowView_54_0=DataSource54tableNagInw.ReadRow(0);
					tableNagInwLink54.ReadIdentity(rowView_54_0);
					tableNagInwLink54.ReadRok(rowView_54_0);
					tableNagInwLink54.ReadMies(rowView_54_0);
					tableNagInwLink54.ReadSyPoSpis(rowView_54_0);
					tableNagInwLink54.ReadPodmiot(rowView_54_0);
					tableNagInwLink54.ReadNaPoSpis(rowView_54_0);
					tableNagInwLink54.ReadDzSpisu(rowView_54_0);
					tableNagInwLink54.ReadSyRoInw(rowView_54_0);
					tableNagInwLink54.ReadSposPrzepr(rowView_54_0);
					tableNagInwLink54.ReadPrzewod(rowView_54_0);
					tableNagInwLink54.ReadCzl1(rowView_54_0);
					tableNagInwLink54.ReadCzl2(rowView_54_0);
					tableNagInwLink54.ReadCzl3(rowView_54_0);
					tableNagInwLink54.ReadCzl4(rowView_54_0);
					tableNagInwLink54.ReadCzl5(rowView_54_0);
					tableNagInwLink54.ReadCzl6(rowView_54_0);
					tableNagInwLink54.ReadDzRozp(rowView_54_0);
					tableNagInwLink54.ReadDzZak(rowView_54_0);
					tableNagInwLink54.ReadGodzRozp(rowView_54_0);
					tableNagInwLink54.ReadGodzZak(rowView_54_0);
					tableNagInwLink54.ReadWycenil(rowView_54_0);
					tableNagInwLink54.ReadSprawdzil(rowView_54_0);
				}
				else
				{
					tableNagInwLink54.ResetIdentity();
					tableNagInwLink54.Rok.Rok=0;
					tableNagInwLink54.Mies.Miesiac=0;
					tableNagInwLink54.SyPoSpis.SySlownik="";
					tableNagInwLink54.Podmiot="";
					tableNagInwLink54.NaPoSpis.Nazwa="";
					tableNagInwLink54.DzSpisu=Dates.InitialDate;
					tableNagInwLink54.SyRoInw.SySlownik="";
					tableNagInwLink54.SposPrzepr.Tresc="";
					tableNagInwLink54.Przewod.nazwa_1="";
					tableNagInwLink54.Czl1.nazwa_1="";
					tableNagInwLink54.Czl2.nazwa_1="";
					tableNagInwLink54.Czl3.nazwa_1="";
					tableNagInwLink54.Czl4.nazwa_1="";
					tableNagInwLink54.Czl5.nazwa_1="";
					tableNagInwLink54.Czl6.nazwa_1="";
					tableNagInwLink54.DzRozp=Dates.InitialDate;
					tableNagInwLink54.DzZak.Data=Dates.InitialDate;
					tableNagInwLink54.GodzRozp=new System.TimeSpan(0);
					tableNagInwLink54.GodzZak=new System.TimeSpan(0);
					tableNagInwLink54.Wycenil.nazwa_1="";
					tableNagInwLink54.Sprawdzil.nazwa_1="";
				}
			}
			// Year and month still come from parent.parent, but KRST is 0 and NrInw is empty.
			// v_ma_cz_sklad_ therefore ends true only if a stored row has those blank keys.
			if(DataSource96tableAMCzSkl != null)
			{
				DataSource96tableAMCzSkl.AddQuery("RokMin",tableAMCzSklLink96.PrepareRok(parent.parent.P_rok.Rok));
				DataSource96tableAMCzSkl.AddQuery("RokMax",tableAMCzSklLink96.PrepareRok(parent.parent.P_rok.Rok));
				DataSource96tableAMCzSkl.AddQuery("MiesiacMin",tableAMCzSklLink96.PrepareMiesiac(parent.parent.P_mc.Miesiac));
				DataSource96tableAMCzSkl.AddQuery("MiesiacMax",tableAMCzSklLink96.PrepareMiesiac(parent.parent.P_mc.Miesiac));
				DataSource96tableAMCzSkl.AddQuery("KRSTMin",tableAMCzSklLink96.PrepareKRST(tableDalrafenInw.KRST.KRST));
				DataSource96tableAMCzSkl.AddQuery("KRSTMax",tableAMCzSklLink96.PrepareKRST(tableDalrafenInw.KRST.KRST));
				DataSource96tableAMCzSkl.AddQuery("NrInwMin",tableAMCzSklLink96.PrepareNrInw(tableDalrafenInw.NrInw.S_Indeks));
				DataSource96tableAMCzSkl.AddQuery("NrInwMax",tableAMCzSklLink96.PrepareNrInw(tableDalrafenInw.NrInw.S_Indeks));
				DataSource96tableAMCzSkl.ReinitSource();
			}
			if(DataSource96tableAMCzSkl != null)
			{
				// The flag follows the match result exactly as on the read path.
				if(DataSource96tableAMCzSkl.HasRow(0))
				{
					System.Data.DataRowView rowView_96_0=DataSource96tableAMCzSkl.ReadRow(0);
					tableAMCzSklLink96.ReadIdentity(rowView_96_0);
					tableAMCzSklLink96.ReadRok(rowView_96_0);
					tableAMCzSklLink96.ReadMiesiac(rowView_96_0);
					tableAMCzSklLink96.ReadKRST(rowView_96_0);
					tableAMCzSklLink96.ReadNrInw(rowView_96_0);
					tableAMCzSklLink96.ReadNrCzSkl(rowView_96_0);
					v_ma_cz_sklad_=true;
				}
				else
				{
					tableAMCzSklLink96.ResetIdentity();
					tableAMCzSklLink96.Rok=0;
					tableAMCzSklLink96.Miesiac=0;
					tableAMCzSklLink96.KRST=0;
					tableAMCzSklLink96.NrInw="";
					tableAMCzSklLink96.NrCzSkl=0;
					v_ma_cz_sklad_=false;
				}
			}
		}
		// Both branches reach this line. It balances the UnregisterUpdateHandlers call at the
		// start, and true is returned even when every lookup fell back to its defaults.
		RegisterUpdateHandlers();
		return true;
	}

}
}
