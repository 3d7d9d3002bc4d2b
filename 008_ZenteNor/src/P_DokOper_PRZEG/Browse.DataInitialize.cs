/*
 * Loads one record into the form's table buffers, either from the main data source at a given row
 * or, in create mode at row 0, as a blank record with default values. After the main record is
 * filled, its year, month, KRST and inventory number drive a lookup into tableAMNKaSTraLink93, and
 * its RokS and SyDok drive a lookup into tableAMSlDokLink105. Both lookups must finish before the
 * two filter flags and the display columns are computed, because those read the fetched link
 * fields. The display columns take their field positions, formats and widths from the parent
 * form's six column definitions, and v_linia joins them into one row. Update handlers are detached
 * for the whole load and reattached on every exit.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;


namespace ZenteNor.P_DokOper_PRZEG
{
public partial class Browse : Form
{
	/// [POLSKI] Metoda DataInitialize - odczyt danych z wejsciowego DataSource;
	/// [ENGLISH] Method DataInitialize - reads data from input DataSource
	public virtual bool DataInitialize(int RowNumber)
	{
		// Handlers stay detached from here until one of the three RegisterUpdateHandlers calls.
		// Any new early return must call RegisterUpdateHandlers first, or the handlers stay off
		// after this method returns.
		UnregisterUpdateHandlers();
		// Data is read from the source unless the form is in create mode and RowNumber is 0. In
		// create mode, RowNumber 3 still reads row 3, while RowNumber 0 builds the blank record in
		// the else branch.
		if(!executionControl.IsCreateMode || RowNumber != 0)
		{
			// The three identities are reset before the source checks, so they are already reset
			// when either false return below is taken.
			tableAMDokOper.ResetIdentity();
			tableAMNKaSTraLink93.ResetIdentity();
			tableAMSlDokLink105.ResetIdentity();
			// A missing main source gives false, and no field of the record is filled.
			if(DataSourcetableAMDokOper == null)
			{
				RegisterUpdateHandlers();
				return false;
			}
			// A row number past the end of the source also gives false. The caller decides what to
			// do with the unfilled record.
			if(!DataSourcetableAMDokOper.HasRow(RowNumber))
			{
				RegisterUpdateHandlers();
				return false;
			}
			// All reads below come from this single row view. They must finish before the lookups,
			// because the lookup keys use Rok, Mies, KRST, NrInw, RokS and SyDok as read here.
			DataRowView currentRowView = DataSourcetableAMDokOper.ReadRow(RowNumber);
			tableAMDokOper.ReadIdentity(currentRowView);
			tableAMDokOper.ReadKRST(currentRowView);
			tableAMDokOper.ReadNrInw(currentRowView);
			tableAMDokOper.ReadNazwa(currentRowView);
			tableAMDokOper.ReadRok(currentRowView);
			tableAMDokOper.ReadMies(currentRowView);
			tableAMDokOper.ReadSyDok(currentRowView);
			tableAMDokOper.ReadNR_dokumentu(currentRowView);
			tableAMDokOper.ReadGrDok(currentRowView);
			tableAMDokOper.ReadSyOper(currentRowView);
			tableAMDokOper.ReadGrpNum(currentRowView);
			tableAMDokOper.ReadSyZak(currentRowView);
			tableAMDokOper.ReadSyStan(currentRowView);
			tableAMDokOper.ReadSyMod(currentRowView);
			tableAMDokOper.ReadDSP(currentRowView);
			tableAMDokOper.ReadDzWyst(currentRowView);
			tableAMDokOper.ReadDzReal(currentRowView);
			tableAMDokOper.ReadDzEksl(currentRowView);
			tableAMDokOper.ReadDzZakup(currentRowView);
			tableAMDokOper.ReadWPBrutto(currentRowView);
			tableAMDokOper.ReadUmNarast(currentRowView);
			tableAMDokOper.ReadUmPrzych(currentRowView);
			tableAMDokOper.ReadUmRozch(currentRowView);
			tableAMDokOper.ReadUmBiez(currentRowView);
			tableAMDokOper.ReadUmKor(currentRowView);
			tableAMDokOper.ReadDotacjaNKUP(currentRowView);
			tableAMDokOper.ReadUlgaInw(currentRowView);
			tableAMDokOper.ReadWarUlepsz(currentRowView);
			tableAMDokOper.ReadLiczUmAm(currentRowView);
			tableAMDokOper.ReadRachBilPod(currentRowView);
			tableAMDokOper.ReadMetodaBil(currentRowView);
			tableAMDokOper.ReadMetodaPod(currentRowView);
			tableAMDokOper.ReadStopaUstBil(currentRowView);
			tableAMDokOper.ReadStopaUstPod(currentRowView);
			tableAMDokOper.ReadStopaBil(currentRowView);
			tableAMDokOper.ReadStopaPod(currentRowView);
			tableAMDokOper.ReadWspPodwBil(currentRowView);
			tableAMDokOper.ReadWspPodwPod(currentRowView);
			tableAMDokOper.ReadWspSkupNkup(currentRowView);
			tableAMDokOper.ReadOdpisBmcBil(currentRowView);
			tableAMDokOper.ReadOdpisBpcPod(currentRowView);
			tableAMDokOper.ReadBlokadaBil(currentRowView);
			tableAMDokOper.ReadBlokadaPod(currentRowView);
			tableAMDokOper.ReadSezon(currentRowView);
			tableAMDokOper.ReadMiesSezon(currentRowView);
			tableAMDokOper.ReadOdpisBil(currentRowView);
			tableAMDokOper.ReadOdpisPod(currentRowView);
			tableAMDokOper.ReadSyRoMaj(currentRowView);
			tableAMDokOper.ReadSyGrRoMaj(currentRowView);
			tableAMDokOper.ReadSyGoWy(currentRowView);
			tableAMDokOper.ReadSyDotac(currentRowView);
			tableAMDokOper.ReadSyRodzDz(currentRowView);
			tableAMDokOper.ReadSyRodzWNP(currentRowView);
			tableAMDokOper.ReadSyGrWNP(currentRowView);
			tableAMDokOper.ReadSyTyp(currentRowView);
			tableAMDokOper.ReadSyDostaw(currentRowView);
			tableAMDokOper.ReadRokProd(currentRowView);
			tableAMDokOper.ReadMiesProd(currentRowView);
			tableAMDokOper.ReadNrFabr(currentRowView);
			tableAMDokOper.ReadTresc1(currentRowView);
			tableAMDokOper.ReadTresc2(currentRowView);
			tableAMDokOper.ReadIloCzSklad(currentRowView);
			tableAMDokOper.ReadPartSyZak(currentRowView);
			tableAMDokOper.ReadPartSyStan(currentRowView);
			tableAMDokOper.ReadPartSyMod(currentRowView);
			tableAMDokOper.ReadPartKRST(currentRowView);
			tableAMDokOper.ReadPartDSP(currentRowView);
			tableAMDokOper.ReadPartNrInw(currentRowView);
			tableAMDokOper.ReadPrzeTran(currentRowView);
			tableAMDokOper.ReadWskPrzychCa(currentRowView);
			tableAMDokOper.ReadWskPrzychCz(currentRowView);
			tableAMDokOper.ReadWskRozchCa(currentRowView);
			tableAMDokOper.ReadWskRozchCz(currentRowView);
			tableAMDokOper.ReadWskPrzerzutu(currentRowView);
			tableAMDokOper.ReadWskLaczenia(currentRowView);
			tableAMDokOper.ReadWskPodzialu(currentRowView);
			tableAMDokOper.ReadWskZmianKRST(currentRowView);
			tableAMDokOper.ReadWskUzywania(currentRowView);
			tableAMDokOper.ReadWskUlepszania(currentRowView);
			tableAMDokOper.ReadWskWNP(currentRowView);
			tableAMDokOper.ReadWskModOdpisu(currentRowView);
			tableAMDokOper.ReadRokDot(currentRowView);
			tableAMDokOper.ReadMcDot(currentRowView);
			tableAMDokOper.ReadAmBilBiez(currentRowView);
			tableAMDokOper.ReadAmBilKor(currentRowView);
			tableAMDokOper.ReadAmPodBiez(currentRowView);
			tableAMDokOper.ReadAmPodKor(currentRowView);
			tableAMDokOper.ReadAmNKUP(currentRowView);
			tableAMDokOper.ReadRokS(currentRowView);
			// Both accumulated totals are derived from the freshly read row rather than stored.
			// For example, AmBilBiez 1200 and AmBilKor 300 give 1500 in v_AmBil_Narast.
			v_AmBil_Narast.S_Kwota = tableAMDokOper.AmBilBiez + tableAMDokOper.AmBilKor;
			v_AmPod_Narast.S_Kwota = tableAMDokOper.AmPodBiez + tableAMDokOper.AmPodKor;
			// Each key is passed as both its Min and its Max entry, so each bound coincides with
			// the current record's value. ReinitSource has to run after all AddQuery calls and
			// before HasRow(0) below, otherwise row 0 would come from the source as it was queried
			// before.
			if(DataSource93tableAMNKaSTra != null)
			{
				DataSource93tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink93.PrepareRok(tableAMDokOper.Rok));
				DataSource93tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink93.PrepareRok(tableAMDokOper.Rok));
				DataSource93tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink93.PrepareMiesiac(tableAMDokOper.Mies));
				DataSource93tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink93.PrepareMiesiac(tableAMDokOper.Mies));
				DataSource93tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink93.PrepareKRST(tableAMDokOper.KRST));
				DataSource93tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink93.PrepareKRST(tableAMDokOper.KRST));
				DataSource93tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink93.PrepareNrInw(tableAMDokOper.NrInw));
				DataSource93tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink93.PrepareNrInw(tableAMDokOper.NrInw));
				DataSource93tableAMNKaSTra.ReinitSource();
			}
			if(DataSource93tableAMNKaSTra != null)
			{
				// Only the first row of the re-queried source is used, and any further rows are
				// ignored. When the source is null, this whole step is skipped and the link fields
				// keep their earlier values apart from the identity reset above.
				if(DataSource93tableAMNKaSTra.HasRow(0))
				{
					DataRowView currentRowView9 = DataSource93tableAMNKaSTra.ReadRow(0);
					tableAMNKaSTraLink93.ReadIdentity(currentRowView9);
					tableAMNKaSTraLink93.ReadRok(currentRowView9);
					tableAMNKaSTraLink93.ReadMiesiac(currentRowView9);
					tableAMNKaSTraLink93.ReadKRST(currentRowView9);
					tableAMNKaSTraLink93.ReadNrInw(currentRowView9);
					tableAMNKaSTraLink93.ReadWPBrutto(currentRowView9);
					tableAMNKaSTraLink93.ReadUmNarast(currentRowView9);
					tableAMNKaSTraLink93.ReadAmPodNarast(currentRowView9);
					tableAMNKaSTraLink93.ReadWskRozchCa(currentRowView9);
				}
				else
				{
					// With no matching row, the link fields are set to zero, empty or false, so
					// later code never sees data from a previous record.
					tableAMNKaSTraLink93.ResetIdentity();
					tableAMNKaSTraLink93.Rok = 0;
					tableAMNKaSTraLink93.Miesiac = 0;
					tableAMNKaSTraLink93.KRST = 0;
					tableAMNKaSTraLink93.NrInw = "";
					tableAMNKaSTraLink93.WPBrutto = 0;
					tableAMNKaSTraLink93.UmNarast = 0;
					tableAMNKaSTraLink93.AmPodNarast = 0;
					tableAMNKaSTraLink93.WskRozchCa = false;
				}
			}
			// This lookup is keyed on RokS, not Rok, together with SyDok. RoOper and SyOper read
			// from it feed the v_warunek filter below, so it must run before that line.
			if(DataSource105tableAMSlDok != null)
			{
				DataSource105tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink105.PrepareRok(tableAMDokOper.RokS));
				DataSource105tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink105.PrepareRok(tableAMDokOper.RokS));
				DataSource105tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink105.PrepareSyDok(tableAMDokOper.SyDok));
				DataSource105tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink105.PrepareSyDok(tableAMDokOper.SyDok));
				DataSource105tableAMSlDok.ReinitSource();
			}
			if(DataSource105tableAMSlDok != null)
			{
				// Only row 0 of the result is used, as with the other lookup. With no row, RoOper
				// and SyOper become empty, and every "S" comparison in v_warunek is then false.
				if(DataSource105tableAMSlDok.HasRow(0))
				{
					DataRowView currentRowView10 = DataSource105tableAMSlDok.ReadRow(0);
					tableAMSlDokLink105.ReadIdentity(currentRowView10);
					tableAMSlDokLink105.ReadRok(currentRowView10);
					tableAMSlDokLink105.ReadSyDok(currentRowView10);
					tableAMSlDokLink105.ReadRoOper(currentRowView10);
					tableAMSlDokLink105.ReadSyOper(currentRowView10);
				}
				else
				{
					tableAMSlDokLink105.ResetIdentity();
					tableAMSlDokLink105.Rok = 0;
					tableAMSlDokLink105.SyDok = "";
					tableAMSlDokLink105.RoOper = "";
					tableAMSlDokLink105.SyOper = "";
				}
			}
			// When P_Czy_slownik is false the result is true. The repeated P_Czy_slownik test
			// inside changes nothing. Otherwise the result is true if any enabled option matches
			// the record: P_PrzychCalk with WskPrzychCa, P_PrzychCz with WskPrzychCz, P_RozchCalk
			// with WskRozchCa, P_RozchCz with WskRozchCz, trimmed P_Przerzuty "A" with RoOper "S"
			// and SyOper "PRZERZ", P_SpecjalneODPISY with "S" and "ODPISY", or P_SpecjalnePRZECENA
			// with "S" and trimmed SyOper "PRZEC". For example, only P_RozchCz set with WskRozchCz
			// false gives false.
			v_warunek = parent.P_Czy_slownik ? parent.P_Czy_slownik ? !parent.P_PrzychCalk || !tableAMDokOper.WskPrzychCa ? !parent.P_PrzychCz || !tableAMDokOper.WskPrzychCz ? !parent.P_RozchCalk || !tableAMDokOper.WskRozchCa ? !parent.P_RozchCz || !tableAMDokOper.WskRozchCz ? !Strings.StrEquals(Strings.STrim(parent.P_Przerzuty), "A") || !Strings.StrEquals(tableAMSlDokLink105.RoOper, "S") || !Strings.StrEquals(tableAMSlDokLink105.SyOper, "PRZERZ") ? !parent.P_SpecjalneODPISY || !Strings.StrEquals(tableAMSlDokLink105.RoOper, "S") || !Strings.StrEquals(tableAMSlDokLink105.SyOper, "ODPISY") ? parent.P_SpecjalnePRZECENA && Strings.StrEquals(tableAMSlDokLink105.RoOper, "S") ? Strings.StrEquals(Strings.STrim(tableAMSlDokLink105.SyOper), "PRZEC") : false : true : true : true : true : true : true : false : true;
			// With P_Czy_slownik false the result is true. With neither P_Przekazane nor
			// P_Nieprzekazane set it is also true. With only P_Przekazane set it equals PrzeTran,
			// with only P_Nieprzekazane set it equals !PrzeTran, and with both set it is true
			// whatever PrzeTran holds.
			v_war_1 = parent.P_Czy_slownik ? parent.P_Czy_slownik ? parent.P_Przekazane || parent.P_Nieprzekazane ? !parent.P_Przekazane || !tableAMDokOper.PrzeTran ? parent.P_Nieprzekazane ? !tableAMDokOper.PrzeTran : false : true : true : false : true;
			// The field index is FieldNum(99) plus the column definition's Nr_kolejny minus 1, so
			// Nr_kolejny 1 points at FieldNum(99) itself and Nr_kolejny 4 at three positions after
			// it. Type "N" is formatted with the trimmed picture, "L" becomes "T" or "N", "D" uses
			// the trimmed picture as a date format, and any other type is read as a string.
			v_kolumna_1.S_Opis = Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink50.PoleZBazy.Nr_kolejny - 1), "N") ? Language.Str(reflect.FieldGetCurr<object>(reflect.FieldNum(99) + parent.tableDefPrzeglLink50.PoleZBazy.Nr_kolejny - 1), Strings.STrim(parent.tableDefPrzeglLink50.Picturea.Tresc)) : Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink50.PoleZBazy.Nr_kolejny - 1), "L") ? reflect.FieldGetCurr<bool>(reflect.FieldNum(99) + parent.tableDefPrzeglLink50.PoleZBazy.Nr_kolejny - 1) ? "T" : "N" : Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink50.PoleZBazy.Nr_kolejny - 1), "D") ? Dates.DateToString(reflect.FieldGetCurr<DateTime>(reflect.FieldNum(99) + parent.tableDefPrzeglLink50.PoleZBazy.Nr_kolejny - 1), Strings.STrim(parent.tableDefPrzeglLink50.Picturea.Tresc)) : reflect.FieldGetCurr<string>(reflect.FieldNum(99) + parent.tableDefPrzeglLink50.PoleZBazy.Nr_kolejny - 1);
			// Columns 2 to 6 apply the same rule, each with its own parent definition: Link61,
			// Link72, Link83, Link94 and Link105.
			v_kolumna_2.S_Opis = Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink61.PoleZBazy.Nr_kolejny - 1), "N") ? Language.Str(reflect.FieldGetCurr<object>(reflect.FieldNum(99) + parent.tableDefPrzeglLink61.PoleZBazy.Nr_kolejny - 1), Strings.STrim(parent.tableDefPrzeglLink61.Picturea.Tresc)) : Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink61.PoleZBazy.Nr_kolejny - 1), "L") ? reflect.FieldGetCurr<bool>(reflect.FieldNum(99) + parent.tableDefPrzeglLink61.PoleZBazy.Nr_kolejny - 1) ? "T" : "N" : Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink61.PoleZBazy.Nr_kolejny - 1), "D") ? Dates.DateToString(reflect.FieldGetCurr<DateTime>(reflect.FieldNum(99) + parent.tableDefPrzeglLink61.PoleZBazy.Nr_kolejny - 1), Strings.STrim(parent.tableDefPrzeglLink61.Picturea.Tresc)) : reflect.FieldGetCurr<string>(reflect.FieldNum(99) + parent.tableDefPrzeglLink61.PoleZBazy.Nr_kolejny - 1);
			v_kolumna_3.S_Opis = Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink72.PoleZBazy.Nr_kolejny - 1), "N") ? Language.Str(reflect.FieldGetCurr<object>(reflect.FieldNum(99) + parent.tableDefPrzeglLink72.PoleZBazy.Nr_kolejny - 1), Strings.STrim(parent.tableDefPrzeglLink72.Picturea.Tresc)) : Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink72.PoleZBazy.Nr_kolejny - 1), "L") ? reflect.FieldGetCurr<bool>(reflect.FieldNum(99) + parent.tableDefPrzeglLink72.PoleZBazy.Nr_kolejny - 1) ? "T" : "N" : Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink72.PoleZBazy.Nr_kolejny - 1), "D") ? Dates.DateToString(reflect.FieldGetCurr<DateTime>(reflect.FieldNum(99) + parent.tableDefPrzeglLink72.PoleZBazy.Nr_kolejny - 1), Strings.STrim(parent.tableDefPrzeglLink72.Picturea.Tresc)) : reflect.FieldGetCurr<string>(reflect.FieldNum(99) + parent.tableDefPrzeglLink72.PoleZBazy.Nr_kolejny - 1);
			v_kolumna_4.S_Opis = Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink83.PoleZBazy.Nr_kolejny - 1), "N") ? Language.Str(reflect.FieldGetCurr<object>(reflect.FieldNum(99) + parent.tableDefPrzeglLink83.PoleZBazy.Nr_kolejny - 1), Strings.STrim(parent.tableDefPrzeglLink83.Picturea.Tresc)) : Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink83.PoleZBazy.Nr_kolejny - 1), "L") ? reflect.FieldGetCurr<bool>(reflect.FieldNum(99) + parent.tableDefPrzeglLink83.PoleZBazy.Nr_kolejny - 1) ? "T" : "N" : Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink83.PoleZBazy.Nr_kolejny - 1), "D") ? Dates.DateToString(reflect.FieldGetCurr<DateTime>(reflect.FieldNum(99) + parent.tableDefPrzeglLink83.PoleZBazy.Nr_kolejny - 1), Strings.STrim(parent.tableDefPrzeglLink83.Picturea.Tresc)) : reflect.FieldGetCurr<string>(reflect.FieldNum(99) + parent.tableDefPrzeglLink83.PoleZBazy.Nr_kolejny - 1);
			v_kolumna_5.S_Opis = Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink94.PoleZBazy.Nr_kolejny - 1), "N") ? Language.Str(reflect.FieldGetCurr<object>(reflect.FieldNum(99) + parent.tableDefPrzeglLink94.PoleZBazy.Nr_kolejny - 1), Strings.STrim(parent.tableDefPrzeglLink94.Picturea.Tresc)) : Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink94.PoleZBazy.Nr_kolejny - 1), "L") ? reflect.FieldGetCurr<bool>(reflect.FieldNum(99) + parent.tableDefPrzeglLink94.PoleZBazy.Nr_kolejny - 1) ? "T" : "N" : Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink94.PoleZBazy.Nr_kolejny - 1), "D") ? Dates.DateToString(reflect.FieldGetCurr<DateTime>(reflect.FieldNum(99) + parent.tableDefPrzeglLink94.PoleZBazy.Nr_kolejny - 1), Strings.STrim(parent.tableDefPrzeglLink94.Picturea.Tresc)) : reflect.FieldGetCurr<string>(reflect.FieldNum(99) + parent.tableDefPrzeglLink94.PoleZBazy.Nr_kolejny - 1);
			v_kolumna_6.S_Opis = Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink105.PoleZBazy.Nr_kolejny - 1), "N") ? Language.Str(reflect.FieldGetCurr<object>(reflect.FieldNum(99) + parent.tableDefPrzeglLink105.PoleZBazy.Nr_kolejny - 1), Strings.STrim(parent.tableDefPrzeglLink105.Picturea.Tresc)) : Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink105.PoleZBazy.Nr_kolejny - 1), "L") ? reflect.FieldGetCurr<bool>(reflect.FieldNum(99) + parent.tableDefPrzeglLink105.PoleZBazy.Nr_kolejny - 1) ? "T" : "N" : Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink105.PoleZBazy.Nr_kolejny - 1), "D") ? Dates.DateToString(reflect.FieldGetCurr<DateTime>(reflect.FieldNum(99) + parent.tableDefPrzeglLink105.PoleZBazy.Nr_kolejny - 1), Strings.STrim(parent.tableDefPrzeglLink105.Picturea.Tresc)) : reflect.FieldGetCurr<string>(reflect.FieldNum(99) + parent.tableDefPrzeglLink105.PoleZBazy.Nr_kolejny - 1);
			// Each column whose parent v_N_ flag is set adds its text, cut by SSubstring from
			// position 1 to that definition's SzerKolumny.Nr_kolejny, followed by "|". With only
			// v_1_ and v_3_ set, the line is column 1's cut text, "|", column 3's cut text, "|".
			// With no flag set, it is empty.
			v_linia.S_Opis = (parent.v_1_ ? Strings.SSubstring(v_kolumna_1.S_Opis, 1, parent.tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "|" : "") + (parent.v_2_ ? Strings.SSubstring(v_kolumna_2.S_Opis, 1, parent.tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "|" : "") + (parent.v_3_ ? Strings.SSubstring(v_kolumna_3.S_Opis, 1, parent.tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "|" : "") + (parent.v_4_ ? Strings.SSubstring(v_kolumna_4.S_Opis, 1, parent.tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "|" : "") + (parent.v_5_ ? Strings.SSubstring(v_kolumna_5.S_Opis, 1, parent.tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "|" : "") + (parent.v_6_ ? Strings.SSubstring(v_kolumna_6.S_Opis, 1, parent.tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "|" : "");
			// These key labels and arrows are fixed texts and are reassigned identically on every
			// load, in both branches.
			v_KL_F5_Definicja = "F5 Def";
			v_KL_F6_Druk = "F6 Druk";
			v_kl_SF6 = "S+F6 Dok.";
			v_KL_F7_Opis = "F7 Opis";
			v_KL_F8_Konta = "F8 Konta";
			v_KL_F9_Klucz = "F9 Kl";
			v_KL_SF7_Szuk = "SF7 Szuk";
			v_ = ">";
			v__1 = "<";
			v_TAB = "TAB R.Mc";
		}
		else
		{
			// Create mode at row 0 starts from a blank record. Each field of the main table is set
			// to zero, an empty string, false or Dates.InitialDate, instead of being read from a
			// source.
			tableAMDokOper.ResetIdentity();
			tableAMNKaSTraLink93.ResetIdentity();
			tableAMSlDokLink105.ResetIdentity();
			tableAMDokOper.KRST = 0;
			tableAMDokOper.NrInw = "";
			tableAMDokOper.Nazwa = "";
			tableAMDokOper.Rok = 0;
			tableAMDokOper.Mies = 0;
			tableAMDokOper.SyDok = "";
			tableAMDokOper.NR_dokumentu = 0;
			tableAMDokOper.GrDok = "";
			tableAMDokOper.SyOper = "";
			tableAMDokOper.GrpNum = "";
			tableAMDokOper.SyZak = 0;
			tableAMDokOper.SyStan = 0;
			tableAMDokOper.SyMod = 0;
			tableAMDokOper.DSP = "";
			// All four dates use Dates.InitialDate as their blank value, rather than leaving
			// whatever the previous record held.
			tableAMDokOper.DzWyst = Dates.InitialDate;
			tableAMDokOper.DzReal = Dates.InitialDate;
			tableAMDokOper.DzEksl = Dates.InitialDate;
			tableAMDokOper.DzZakup = Dates.InitialDate;
			tableAMDokOper.WPBrutto = 0;
			tableAMDokOper.UmNarast = 0;
			tableAMDokOper.UmPrzych = 0;
			tableAMDokOper.UmRozch = 0;
			tableAMDokOper.UmBiez = 0;
			tableAMDokOper.UmKor = 0;
			tableAMDokOper.DotacjaNKUP = 0;
			tableAMDokOper.UlgaInw = 0;
			tableAMDokOper.WarUlepsz = 0;
			tableAMDokOper.LiczUmAm = "";
			tableAMDokOper.RachBilPod = "";
			tableAMDokOper.MetodaBil = "";
			tableAMDokOper.MetodaPod = "";
			tableAMDokOper.StopaUstBil = false;
			tableAMDokOper.StopaUstPod = false;
			tableAMDokOper.StopaBil = 0;
			tableAMDokOper.StopaPod = 0;
			tableAMDokOper.WspPodwBil = 0;
			tableAMDokOper.WspPodwPod = 0;
			tableAMDokOper.WspSkupNkup = 0;
			tableAMDokOper.OdpisBmcBil = false;
			tableAMDokOper.OdpisBpcPod = false;
			tableAMDokOper.BlokadaBil = false;
			tableAMDokOper.BlokadaPod = false;
			tableAMDokOper.Sezon = false;
			tableAMDokOper.MiesSezon = "";
			tableAMDokOper.OdpisBil = 0;
			tableAMDokOper.OdpisPod = 0;
			tableAMDokOper.SyRoMaj = "";
			tableAMDokOper.SyGrRoMaj = "";
			tableAMDokOper.SyGoWy = "";
			tableAMDokOper.SyDotac = "";
			tableAMDokOper.SyRodzDz = "";
			tableAMDokOper.SyRodzWNP = "";
			tableAMDokOper.SyGrWNP = "";
			tableAMDokOper.SyTyp = "";
			tableAMDokOper.SyDostaw = 0;
			tableAMDokOper.RokProd = 0;
			tableAMDokOper.MiesProd = 0;
			tableAMDokOper.NrFabr = "";
			tableAMDokOper.Tresc1 = "";
			tableAMDokOper.Tresc2 = "";
			tableAMDokOper.IloCzSklad = 0;
			tableAMDokOper.PartSyZak = 0;
			tableAMDokOper.PartSyStan = 0;
			tableAMDokOper.PartSyMod = 0;
			tableAMDokOper.PartKRST = 0;
			tableAMDokOper.PartDSP = "";
			tableAMDokOper.PartNrInw = "";
			tableAMDokOper.PrzeTran = false;
			tableAMDokOper.WskPrzychCa = false;
			tableAMDokOper.WskPrzychCz = false;
			tableAMDokOper.WskRozchCa = false;
			tableAMDokOper.WskRozchCz = false;
			tableAMDokOper.WskPrzerzutu = false;
			tableAMDokOper.WskLaczenia = false;
			tableAMDokOper.WskPodzialu = false;
			tableAMDokOper.WskZmianKRST = false;
			tableAMDokOper.WskUzywania = false;
			tableAMDokOper.WskUlepszania = false;
			tableAMDokOper.WskWNP = false;
			tableAMDokOper.WskModOdpisu = false;
			tableAMDokOper.RokDot = 0;
			tableAMDokOper.McDot = 0;
			tableAMDokOper.AmBilBiez = 0;
			tableAMDokOper.AmBilKor = 0;
			tableAMDokOper.AmPodBiez = 0;
			tableAMDokOper.AmPodKor = 0;
			tableAMDokOper.AmNKUP = 0;
			tableAMDokOper.RokS = 0;
			// With all four amortisation parts at zero, both accumulated totals come out as 0.
			v_AmBil_Narast.S_Kwota = tableAMDokOper.AmBilBiez + tableAMDokOper.AmBilKor;
			v_AmPod_Narast.S_Kwota = tableAMDokOper.AmPodBiez + tableAMDokOper.AmPodKor;
			// The lookup still runs for the blank record, using Rok 0, Mies 0, KRST 0 and NrInw ""
			// as both the Min and the Max of each key. Whether any row matches depends on the
			// source's data.
			if(DataSource93tableAMNKaSTra != null)
			{
				DataSource93tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink93.PrepareRok(tableAMDokOper.Rok));
				DataSource93tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink93.PrepareRok(tableAMDokOper.Rok));
				DataSource93tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink93.PrepareMiesiac(tableAMDokOper.Mies));
				DataSource93tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink93.PrepareMiesiac(tableAMDokOper.Mies));
				DataSource93tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink93.PrepareKRST(tableAMDokOper.KRST));
				DataSource93tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink93.PrepareKRST(tableAMDokOper.KRST));
				DataSource93tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink93.PrepareNrInw(tableAMDokOper.NrInw));
				DataSource93tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink93.PrepareNrInw(tableAMDokOper.NrInw));
				DataSource93tableAMNKaSTra.ReinitSource();
			}
			if(DataSource93tableAMNKaSTra != null)
			{
				if(DataSource93tableAMNKaSTra.HasRow(0))
				{
					DataRowView currentRowView85 = DataSource93tableAMNKaSTra.ReadRow(0);
					tableAMNKaSTraLink93.ReadIdentity(currentRowView85);
					tableAMNKaSTraLink93.ReadRok(currentRowView85);
					tableAMNKaSTraLink93.ReadMiesiac(currentRowView85);
					tableAMNKaSTraLink93.ReadKRST(currentRowView85);
					tableAMNKaSTraLink93.ReadNrInw(currentRowView85);
					tableAMNKaSTraLink93.ReadWPBrutto(currentRowView85);
					tableAMNKaSTraLink93.ReadUmNarast(currentRowView85);
					tableAMNKaSTraLink93.ReadAmPodNarast(currentRowView85);
					tableAMNKaSTraLink93.ReadWskRozchCa(currentRowView85);
				}
				else
				{
					tableAMNKaSTraLink93.ResetIdentity();
					tableAMNKaSTraLink93.Rok = 0;
					tableAMNKaSTraLink93.Miesiac = 0;
					tableAMNKaSTraLink93.KRST = 0;
					tableAMNKaSTraLink93.NrInw = "";
					tableAMNKaSTraLink93.WPBrutto = 0;
					tableAMNKaSTraLink93.UmNarast = 0;
					tableAMNKaSTraLink93.AmPodNarast = 0;
					tableAMNKaSTraLink93.WskRozchCa = false;
				}
			}
			// The blank record queries with RokS 0 and SyDok "". When nothing matches, RoOper and
			// SyOper end up empty.
			if(DataSource105tableAMSlDok != null)
			{
				DataSource105tableAMSlDok.AddQuery("RokMin", tableAMSlDokLink105.PrepareRok(tableAMDokOper.RokS));
				DataSource105tableAMSlDok.AddQuery("RokMax", tableAMSlDokLink105.PrepareRok(tableAMDokOper.RokS));
				DataSource105tableAMSlDok.AddQuery("SyDokMin", tableAMSlDokLink105.PrepareSyDok(tableAMDokOper.SyDok));
				DataSource105tableAMSlDok.AddQuery("SyDokMax", tableAMSlDokLink105.PrepareSyDok(tableAMDokOper.SyDok));
				DataSource105tableAMSlDok.ReinitSource();
			}
			if(DataSource105tableAMSlDok != null)
			{
				if(DataSource105tableAMSlDok.HasRow(0))
				{
					DataRowView currentRowView76 = DataSource105tableAMSlDok.ReadRow(0);
					tableAMSlDokLink105.ReadIdentity(currentRowView76);
					tableAMSlDokLink105.ReadRok(currentRowView76);
					tableAMSlDokLink105.ReadSyDok(currentRowView76);
					tableAMSlDokLink105.ReadRoOper(currentRowView76);
					tableAMSlDokLink105.ReadSyOper(currentRowView76);
				}
				else
				{
					tableAMSlDokLink105.ResetIdentity();
					tableAMSlDokLink105.Rok = 0;
					tableAMSlDokLink105.SyDok = "";
					tableAMSlDokLink105.RoOper = "";
					tableAMSlDokLink105.SyOper = "";
				}
			}
			// The blank record has every Wsk flag false, so only the three RoOper/SyOper options
			// can make this true when P_Czy_slownik is set. For example, only P_PrzychCalk set
			// gives false.
			v_warunek = parent.P_Czy_slownik ? parent.P_Czy_slownik ? !parent.P_PrzychCalk || !tableAMDokOper.WskPrzychCa ? !parent.P_PrzychCz || !tableAMDokOper.WskPrzychCz ? !parent.P_RozchCalk || !tableAMDokOper.WskRozchCa ? !parent.P_RozchCz || !tableAMDokOper.WskRozchCz ? !Strings.StrEquals(Strings.STrim(parent.P_Przerzuty), "A") || !Strings.StrEquals(tableAMSlDokLink105.RoOper, "S") || !Strings.StrEquals(tableAMSlDokLink105.SyOper, "PRZERZ") ? !parent.P_SpecjalneODPISY || !Strings.StrEquals(tableAMSlDokLink105.RoOper, "S") || !Strings.StrEquals(tableAMSlDokLink105.SyOper, "ODPISY") ? parent.P_SpecjalnePRZECENA && Strings.StrEquals(tableAMSlDokLink105.RoOper, "S") ? Strings.StrEquals(Strings.STrim(tableAMSlDokLink105.SyOper), "PRZEC") : false : true : true : true : true : true : true : false : true;
			// PrzeTran is false here, so with P_Czy_slownik set, the result is false only when
			// P_Przekazane is set and P_Nieprzekazane is not.
			v_war_1 = parent.P_Czy_slownik ? parent.P_Czy_slownik ? parent.P_Przekazane || parent.P_Nieprzekazane ? !parent.P_Przekazane || !tableAMDokOper.PrzeTran ? parent.P_Nieprzekazane ? !tableAMDokOper.PrzeTran : false : true : true : false : true;
			// The columns are built by the same rule as in the read branch, now from the blank
			// record's current field values.
			v_kolumna_1.S_Opis = Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink50.PoleZBazy.Nr_kolejny - 1), "N") ? Language.Str(reflect.FieldGetCurr<object>(reflect.FieldNum(99) + parent.tableDefPrzeglLink50.PoleZBazy.Nr_kolejny - 1), Strings.STrim(parent.tableDefPrzeglLink50.Picturea.Tresc)) : Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink50.PoleZBazy.Nr_kolejny - 1), "L") ? reflect.FieldGetCurr<bool>(reflect.FieldNum(99) + parent.tableDefPrzeglLink50.PoleZBazy.Nr_kolejny - 1) ? "T" : "N" : Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink50.PoleZBazy.Nr_kolejny - 1), "D") ? Dates.DateToString(reflect.FieldGetCurr<DateTime>(reflect.FieldNum(99) + parent.tableDefPrzeglLink50.PoleZBazy.Nr_kolejny - 1), Strings.STrim(parent.tableDefPrzeglLink50.Picturea.Tresc)) : reflect.FieldGetCurr<string>(reflect.FieldNum(99) + parent.tableDefPrzeglLink50.PoleZBazy.Nr_kolejny - 1);
			v_kolumna_2.S_Opis = Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink61.PoleZBazy.Nr_kolejny - 1), "N") ? Language.Str(reflect.FieldGetCurr<object>(reflect.FieldNum(99) + parent.tableDefPrzeglLink61.PoleZBazy.Nr_kolejny - 1), Strings.STrim(parent.tableDefPrzeglLink61.Picturea.Tresc)) : Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink61.PoleZBazy.Nr_kolejny - 1), "L") ? reflect.FieldGetCurr<bool>(reflect.FieldNum(99) + parent.tableDefPrzeglLink61.PoleZBazy.Nr_kolejny - 1) ? "T" : "N" : Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink61.PoleZBazy.Nr_kolejny - 1), "D") ? Dates.DateToString(reflect.FieldGetCurr<DateTime>(reflect.FieldNum(99) + parent.tableDefPrzeglLink61.PoleZBazy.Nr_kolejny - 1), Strings.STrim(parent.tableDefPrzeglLink61.Picturea.Tresc)) : reflect.FieldGetCurr<string>(reflect.FieldNum(99) + parent.tableDefPrzeglLink61.PoleZBazy.Nr_kolejny - 1);
			v_kolumna_3.S_Opis = Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink72.PoleZBazy.Nr_kolejny - 1), "N") ? Language.Str(reflect.FieldGetCurr<object>(reflect.FieldNum(99) + parent.tableDefPrzeglLink72.PoleZBazy.Nr_kolejny - 1), Strings.STrim(parent.tableDefPrzeglLink72.Picturea.Tresc)) : Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink72.PoleZBazy.Nr_kolejny - 1), "L") ? reflect.FieldGetCurr<bool>(reflect.FieldNum(99) + parent.tableDefPrzeglLink72.PoleZBazy.Nr_kolejny - 1) ? "T" : "N" : Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink72.PoleZBazy.Nr_kolejny - 1), "D") ? Dates.DateToString(reflect.FieldGetCurr<DateTime>(reflect.FieldNum(99) + parent.tableDefPrzeglLink72.PoleZBazy.Nr_kolejny - 1), Strings.STrim(parent.tableDefPrzeglLink72.Picturea.Tresc)) : reflect.FieldGetCurr<string>(reflect.FieldNum(99) + parent.tableDefPrzeglLink72.PoleZBazy.Nr_kolejny - 1);
			v_kolumna_4.S_Opis = Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink83.PoleZBazy.Nr_kolejny - 1), "N") ? Language.Str(reflect.FieldGetCurr<object>(reflect.FieldNum(99) + parent.tableDefPrzeglLink83.PoleZBazy.Nr_kolejny - 1), Strings.STrim(parent.tableDefPrzeglLink83.Picturea.Tresc)) : Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink83.PoleZBazy.Nr_kolejny - 1), "L") ? reflect.FieldGetCurr<bool>(reflect.FieldNum(99) + parent.tableDefPrzeglLink83.PoleZBazy.Nr_kolejny - 1) ? "T" : "N" : Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink83.PoleZBazy.Nr_kolejny - 1), "D") ? Dates.DateToString(reflect.FieldGetCurr<DateTime>(reflect.FieldNum(99) + parent.tableDefPrzeglLink83.PoleZBazy.Nr_kolejny - 1), Strings.STrim(parent.tableDefPrzeglLink83.Picturea.Tresc)) : reflect.FieldGetCurr<string>(reflect.FieldNum(99) + parent.tableDefPrzeglLink83.PoleZBazy.Nr_kolejny - 1);
			v_kolumna_5.S_Opis = Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink94.PoleZBazy.Nr_kolejny - 1), "N") ? Language.Str(reflect.FieldGetCurr<object>(reflect.FieldNum(99) + parent.tableDefPrzeglLink94.PoleZBazy.Nr_kolejny - 1), Strings.STrim(parent.tableDefPrzeglLink94.Picturea.Tresc)) : Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink94.PoleZBazy.Nr_kolejny - 1), "L") ? reflect.FieldGetCurr<bool>(reflect.FieldNum(99) + parent.tableDefPrzeglLink94.PoleZBazy.Nr_kolejny - 1) ? "T" : "N" : Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink94.PoleZBazy.Nr_kolejny - 1), "D") ? Dates.DateToString(reflect.FieldGetCurr<DateTime>(reflect.FieldNum(99) + parent.tableDefPrzeglLink94.PoleZBazy.Nr_kolejny - 1), Strings.STrim(parent.tableDefPrzeglLink94.Picturea.Tresc)) : reflect.FieldGetCurr<string>(reflect.FieldNum(99) + parent.tableDefPrzeglLink94.PoleZBazy.Nr_kolejny - 1);
			v_kolumna_6.S_Opis = Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink105.PoleZBazy.Nr_kolejny - 1), "N") ? Language.Str(reflect.FieldGetCurr<object>(reflect.FieldNum(99) + parent.tableDefPrzeglLink105.PoleZBazy.Nr_kolejny - 1), Strings.STrim(parent.tableDefPrzeglLink105.Picturea.Tresc)) : Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink105.PoleZBazy.Nr_kolejny - 1), "L") ? reflect.FieldGetCurr<bool>(reflect.FieldNum(99) + parent.tableDefPrzeglLink105.PoleZBazy.Nr_kolejny - 1) ? "T" : "N" : Strings.StrEquals(reflect.FieldType(reflect.FieldNum(99) + parent.tableDefPrzeglLink105.PoleZBazy.Nr_kolejny - 1), "D") ? Dates.DateToString(reflect.FieldGetCurr<DateTime>(reflect.FieldNum(99) + parent.tableDefPrzeglLink105.PoleZBazy.Nr_kolejny - 1), Strings.STrim(parent.tableDefPrzeglLink105.Picturea.Tresc)) : reflect.FieldGetCurr<string>(reflect.FieldNum(99) + parent.tableDefPrzeglLink105.PoleZBazy.Nr_kolejny - 1);
			// The line is assembled as in the read branch. Its text therefore reflects the blank
			// values, formatted by each column's picture and cut to its width.
			v_linia.S_Opis = (parent.v_1_ ? Strings.SSubstring(v_kolumna_1.S_Opis, 1, parent.tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "|" : "") + (parent.v_2_ ? Strings.SSubstring(v_kolumna_2.S_Opis, 1, parent.tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "|" : "") + (parent.v_3_ ? Strings.SSubstring(v_kolumna_3.S_Opis, 1, parent.tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "|" : "") + (parent.v_4_ ? Strings.SSubstring(v_kolumna_4.S_Opis, 1, parent.tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "|" : "") + (parent.v_5_ ? Strings.SSubstring(v_kolumna_5.S_Opis, 1, parent.tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "|" : "") + (parent.v_6_ ? Strings.SSubstring(v_kolumna_6.S_Opis, 1, parent.tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "|" : "");
			v_KL_F5_Definicja = "F5 Def";
			v_KL_F6_Druk = "F6 Druk";
			v_kl_SF6 = "S+F6 Dok.";
			v_KL_F7_Opis = "F7 Opis";
			v_KL_F8_Konta = "F8 Konta";
			v_KL_F9_Klucz = "F9 Kl";
			v_KL_SF7_Szuk = "SF7 Szuk";
			v_ = ">";
			v__1 = "<";
			v_TAB = "TAB R.Mc";
		}
		// This is reached from both branches, including when either link source is null. A null
		// link source still counts as success, and only the two early exits return false.
		RegisterUpdateHandlers();
		return true;
	}

} //end of class Browse

} //end of namespace AMor.P_DokOper_PRZEG
