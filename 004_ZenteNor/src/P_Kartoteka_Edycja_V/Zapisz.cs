/*
 * Loads one Kastra_KOP record selected by the parent's PAR_Rok, PAR_Mc, PAR_KRST and PAR_NrInw. It
 * then loads the KaOpis record matching PAR_Rok_S, PAR_KRST, PAR_NrInw and the first record's
 * SyZak, SyStan and SyMod, filling defaults when either lookup finds nothing. Run drives the
 * sequence: configure both tables, load the row, run the Przepisz_1 and optionally Sezon_1
 * subtasks through RowInitialize, write according to the control's mode, then finalize and
 * terminate. Both records and the parent's parameters are shared with the subtasks, which receive
 * this object. While handlers are attached, changing SyZak, SyStan or SyMod reloads the KaOpis
 * record.
 */
using System;
using KMPRuntime;
using KMPRuntime.Database;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.P_Kartoteka_Edycja_V
{
/// <summary>
/// Holds two linked table records for one pass of Run. Create it through Provide or the parent
/// constructor, because the parameterless constructor leaves parent null and every load reads
/// parent.PAR_* values.
/// </summary>
public class Zapisz
{
	/// <summary>
	/// Created fresh at the start of each Run and pushed onto FormStack for the duration of that
	/// run. RowLoadData reads and updates its CurrentDataRow and DisableKeys.
	/// </summary>
	public ExecutionControl executionControl;
	/// <summary>
	/// Receives the registration of every column of both records in RegisterFields. It is built in
	/// each constructor, so it exists before Run starts.
	/// </summary>
	public FieldStack reflect;
	[KMPRuntime.Attribute.ParentProgram(false, true)]
	public P_Kartoteka_Edycja_V parent; /* PARENT */
	/// <summary>
	/// Stays null until InitDatabase runs, which is why every query and read against it is wrapped
	/// in a null check.
	/// </summary>
	private DataEngine DataSource0tableKastra_KOP;
	/// <summary>
	/// Stays null until InitDatabase. LoadTableRow110tableKaOpis depends on that null check,
	/// because the update handlers are attached in Run before InitDatabase creates this source.
	/// </summary>
	private DataEngine DataSource110tableKaOpis;
	/// <summary>
	/// Subtask instances are created lazily: Przepisz_1 in RowInitialize, Sezon_1 only when the
	/// Sezon flag is set, and the program only in TaskFinalize. Terminate, CloseForm and
	/// ProcessKeys therefore test each one for null.
	/// </summary>
	public Przepisz_1 TaskPrzepisz_1;
	public Sezon_1 TaskSezon_1;
	public IPlusZapis_kart_BO_PROC ProgPlusZapis_kart_BO_PROC;
	/// <summary>
	/// Record whose SyZak, SyStan and SyMod values also act as three of the six keys for the KaOpis
	/// lookup.
	/// </summary>
	public TableKastra_KOP tableKastra_KOPLink0 = new TableKastra_KOP();
	/// <summary>
	/// Record looked up by six keys. Three come from the parent's parameters and three from
	/// tableKastra_KOPLink0.
	/// </summary>
	public TableKaOpis tableKaOpisLink110 = new TableKaOpis();

	/// <summary>
	/// Leaves parent null. Only RegisterFields runs here, so Run must not be called until parent
	/// has been assigned.
	/// </summary>
	public Zapisz()
	{
	   RegisterFields();
	}

	/// <summary>
	/// Stores the parent before RegisterFields so that the whole object is ready for Run. Provide
	/// uses this constructor.
	/// </summary>
	public Zapisz(P_Kartoteka_Edycja_V parentControl)
	{
		parent = parentControl;
		RegisterFields();
	}

	/// <summary>
	/// The three update handlers do the same thing. Changing any one of the first record's three
	/// linking keys triggers a reload of the KaOpis record for the new key combination.
	/// </summary>
	private void Update_SyZakTableKastra_KOPLink0(Object sender, EventArgs e)
	{
		LoadTableRow110tableKaOpis();
	}

	private void Update_SyStanTableKastra_KOPLink0(Object sender, EventArgs e)
	{
		LoadTableRow110tableKaOpis();
	}

	private void Update_SyModTableKastra_KOPLink0(Object sender, EventArgs e)
	{
		LoadTableRow110tableKaOpis();
	}

	/// <summary>
	/// Repeats the KaOpis half of DataInitialize so the second record can be refreshed on its own
	/// whenever a linking key changes. It makes no change to tableKastra_KOPLink0.
	/// </summary>
	private void LoadTableRow110tableKaOpis()
	{
		// When InitDatabase has not run yet, this block and the read below are both skipped. A
		// handler that fires early then does nothing.
		if (DataSource110tableKaOpis != null)
		{
			// Min and Max each receive the same prepared value. The filter set in InitDatabase
			// compares each column for equality with its Min parameter, so the lookup is an exact
			// match on all six keys.
			DataSource110tableKaOpis.AddQuery("RokSMin", tableKaOpisLink110.PrepareRokS(parent.PAR_Rok_S.Rok));
			DataSource110tableKaOpis.AddQuery("RokSMax", tableKaOpisLink110.PrepareRokS(parent.PAR_Rok_S.Rok));
			DataSource110tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink110.PrepareKRST(parent.PAR_KRST.KRST));
			DataSource110tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink110.PrepareKRST(parent.PAR_KRST.KRST));
			DataSource110tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink110.PrepareNrInw(parent.PAR_NrInw.S_Indeks));
			DataSource110tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink110.PrepareNrInw(parent.PAR_NrInw.S_Indeks));
			// The last three keys come from the current values on the first record, so those
			// values must already be in place before this query is built.
			DataSource110tableKaOpis.AddQuery("SyZakMin", tableKaOpisLink110.PrepareSyZak(tableKastra_KOPLink0.SyZak.SY_zakladu_Z));
			DataSource110tableKaOpis.AddQuery("SyZakMax", tableKaOpisLink110.PrepareSyZak(tableKastra_KOPLink0.SyZak.SY_zakladu_Z));
			DataSource110tableKaOpis.AddQuery("SyStanMin", tableKaOpisLink110.PrepareSyStan(tableKastra_KOPLink0.SyStan.Konto_anal_));
			DataSource110tableKaOpis.AddQuery("SyStanMax", tableKaOpisLink110.PrepareSyStan(tableKastra_KOPLink0.SyStan.Konto_anal_));
			DataSource110tableKaOpis.AddQuery("SyModMin", tableKaOpisLink110.PrepareSyMod(tableKastra_KOPLink0.SyMod.Konto_anal_));
			DataSource110tableKaOpis.AddQuery("SyModMax", tableKaOpisLink110.PrepareSyMod(tableKastra_KOPLink0.SyMod.Konto_anal_));
			// Rebuilds the source from the parameters just added. HasRow and ReadRow below then
			// see the result of this new query.
			DataSource110tableKaOpis.ReinitSource();
		}
		if (DataSource110tableKaOpis != null)
		{
			// Only row 0 is read. If the filter matches more than one row, the rest are ignored,
			// and their order follows the key set by SetOrder in InitDatabase.
			if (DataSource110tableKaOpis.HasRow(0))
			{
				DataRowView d = DataSource110tableKaOpis.ReadRow(0);
				tableKaOpisLink110.ReadIdentity(d);
				tableKaOpisLink110.ReadRokS(d);
				tableKaOpisLink110.ReadKRST(d);
				tableKaOpisLink110.ReadDSP(d);
				tableKaOpisLink110.ReadNrInw(d);
				tableKaOpisLink110.ReadNazwa(d);
				tableKaOpisLink110.ReadSyZak(d);
				tableKaOpisLink110.ReadSyStan(d);
				tableKaOpisLink110.ReadSyMod(d);
				tableKaOpisLink110.ReadOpis1(d);
				tableKaOpisLink110.ReadOpis2(d);
				tableKaOpisLink110.ReadOpis3(d);
				tableKaOpisLink110.ReadSyDostaw(d);
				tableKaOpisLink110.ReadWymiar(d);
				tableKaOpisLink110.ReadKonstrukcja(d);
				tableKaOpisLink110.ReadInwent(d);
				tableKaOpisLink110.ReadWyposaz1(d);
				tableKaOpisLink110.ReadWyposaz2(d);
				tableKaOpisLink110.ReadDzInw(d);
				tableKaOpisLink110.ReadDzPrzec(d);
				tableKaOpisLink110.ReadWPPrzedPrzec(d);
				tableKaOpisLink110.ReadUDPrzedPrzec(d);
				tableKaOpisLink110.ReadDotacNKUPBO(d);
				tableKaOpisLink110.ReadUlgaBO(d);
				tableKaOpisLink110.ReadPow(d);
				tableKaOpisLink110.ReadKub(d);
				tableKaOpisLink110.ReadPojemnosc(d);
				tableKaOpisLink110.ReadPojazd(d);
				tableKaOpisLink110.ReadUbezp(d);
				tableKaOpisLink110.ReadWskPrzychCa(d);
				tableKaOpisLink110.ReadWskPrzychCz(d);
				tableKaOpisLink110.ReadWskRozchCa(d);
				tableKaOpisLink110.ReadWskRozchCz(d);
				tableKaOpisLink110.ReadWskPrzeceny(d);
				tableKaOpisLink110.ReadWskZmianKRST(d);
				tableKaOpisLink110.ReadWskUlepszenia(d);
				tableKaOpisLink110.ReadWskWNP(d);
				tableKaOpisLink110.ReadRokPlanUm(d);
				tableKaOpisLink110.ReadMiesPlanUm(d);
				tableKaOpisLink110.ReadRokFaktUm(d);
				tableKaOpisLink110.ReadMiesFaktUm(d);
				tableKaOpisLink110.ReadRokProd(d);
				tableKaOpisLink110.ReadMiesProd(d);
				tableKaOpisLink110.ReadWskUzywania(d);
				tableKaOpisLink110.ReadWarUlepszenia(d);
				tableKaOpisLink110.ReadGrNum(d);
				tableKaOpisLink110.ReadNrDok(d);
				tableKaOpisLink110.ReadNotatki(d);
			}
			else
			{
				// No matching row: the identity is cleared and the six key fields are set to the
				// values just searched for. Every other column gets an empty string, zero, false
				// or Dates.InitialDate, so the blank record still carries its lookup key.
				tableKaOpisLink110.ResetIdentity();
				tableKaOpisLink110.RokS.Rok = parent.PAR_Rok_S.Rok;
				tableKaOpisLink110.KRST.KRST = parent.PAR_KRST.KRST;
				tableKaOpisLink110.DSP.DSP = "";
				tableKaOpisLink110.NrInw.S_Indeks = parent.PAR_NrInw.S_Indeks;
				tableKaOpisLink110.Nazwa.NZ_asortymentu = "";
				// These three values are copied from the first record rather than from the parent,
				// which matches how the query above was built.
				tableKaOpisLink110.SyZak.SY_zakladu_Z = tableKastra_KOPLink0.SyZak.SY_zakladu_Z;
				tableKaOpisLink110.SyStan.Konto_anal_ = tableKastra_KOPLink0.SyStan.Konto_anal_;
				tableKaOpisLink110.SyMod.Konto_anal_ = tableKastra_KOPLink0.SyMod.Konto_anal_;
				tableKaOpisLink110.Opis1.S_Opis = "";
				tableKaOpisLink110.Opis2.S_Opis = "";
				tableKaOpisLink110.Opis3.S_Opis = "";
				tableKaOpisLink110.SyDostaw.Konto_anal_ = 0;
				tableKaOpisLink110.Wymiar.S_Opis = "";
				tableKaOpisLink110.Konstrukcja.S_Opis = "";
				tableKaOpisLink110.Inwent.S_Opis = "";
				tableKaOpisLink110.Wyposaz1.S_Opis = "";
				tableKaOpisLink110.Wyposaz2.S_Opis = "";
				tableKaOpisLink110.DzInw = Dates.InitialDate;
				tableKaOpisLink110.DzPrzec = Dates.InitialDate;
				tableKaOpisLink110.WPPrzedPrzec = 0M;
				tableKaOpisLink110.UDPrzedPrzec = 0M;
				tableKaOpisLink110.DotacNKUPBO.S_Kwota = 0M;
				tableKaOpisLink110.UlgaBO.S_Kwota = 0M;
				tableKaOpisLink110.Pow = 0M;
				tableKaOpisLink110.Kub = 0M;
				tableKaOpisLink110.Pojemnosc = 0M;
				tableKaOpisLink110.Pojazd.Tak_Nie_P = false;
				tableKaOpisLink110.Ubezp.Tak_Nie_P = false;
				tableKaOpisLink110.WskPrzychCa.Tak_Nie_P = false;
				tableKaOpisLink110.WskPrzychCz.Tak_Nie_P = false;
				tableKaOpisLink110.WskRozchCa.Tak_Nie_P = false;
				tableKaOpisLink110.WskRozchCz.Tak_Nie_P = false;
				tableKaOpisLink110.WskPrzeceny.Tak_Nie_P = false;
				tableKaOpisLink110.WskZmianKRST.Tak_Nie_P = false;
				tableKaOpisLink110.WskUlepszenia.Tak_Nie_P = false;
				tableKaOpisLink110.WskWNP.Tak_Nie_P = false;
				tableKaOpisLink110.RokPlanUm.Rok = 0;
				tableKaOpisLink110.MiesPlanUm.Miesiac = 0;
				tableKaOpisLink110.RokFaktUm.Rok = 0;
				tableKaOpisLink110.MiesFaktUm.Miesiac = 0;
				tableKaOpisLink110.RokProd.Rok = 0;
				tableKaOpisLink110.MiesProd.Miesiac = 0;
				tableKaOpisLink110.WskUzywania.Tak_Nie_P = false;
				tableKaOpisLink110.WarUlepszenia.S_Kwota = 0M;
				tableKaOpisLink110.GrNum = "";
				tableKaOpisLink110.NrDok.NR_dokumentu = 0;
				tableKaOpisLink110.Notatki = "";
			}
		}
	}

	/// <summary>
	/// Attaches the three reload handlers to the first record's linking fields. Every call must be
	/// matched by UnregisterUpdateHandlers; otherwise the next registration adds a second copy and
	/// each change would trigger more than one reload.
	/// </summary>
	private void RegisterUpdateHandlers()
	{
		tableKastra_KOPLink0.SyZak.eventUpdate_SY_zakladu_Z += new EventHandler(Update_SyZakTableKastra_KOPLink0);
		tableKastra_KOPLink0.SyStan.eventUpdate_Konto_anal_ += new EventHandler(Update_SyStanTableKastra_KOPLink0);
		tableKastra_KOPLink0.SyMod.eventUpdate_Konto_anal_ += new EventHandler(Update_SyModTableKastra_KOPLink0);
	}

	/// <summary>
	/// Removes handlers using new delegates. This works because delegate equality compares the
	/// target and the method, not the delegate instance.
	/// </summary>
	private void UnregisterUpdateHandlers()
	{
		tableKastra_KOPLink0.SyZak.eventUpdate_SY_zakladu_Z -= new EventHandler(Update_SyZakTableKastra_KOPLink0);
		tableKastra_KOPLink0.SyStan.eventUpdate_Konto_anal_ -= new EventHandler(Update_SyStanTableKastra_KOPLink0);
		tableKastra_KOPLink0.SyMod.eventUpdate_Konto_anal_ -= new EventHandler(Update_SyModTableKastra_KOPLink0);
	}

	/// <summary>
	/// Registers every column of tableKastra_KOPLink0 and then tableKaOpisLink110 with a new
	/// FieldStack bound to this object. It replaces any earlier reflect, so calling it again
	/// discards the previous registrations held by that field.
	/// </summary>
	private void RegisterFields()
	{
		reflect = new FieldStack(this, false);
		tableKastra_KOPLink0.RegisterRok(reflect);
		tableKastra_KOPLink0.RegisterMiesiac(reflect);
		tableKastra_KOPLink0.RegisterKRST(reflect);
		tableKastra_KOPLink0.RegisterNrInw(reflect);
		tableKastra_KOPLink0.RegisterDSP(reflect);
		tableKastra_KOPLink0.RegisterSyRodzWNP(reflect);
		tableKastra_KOPLink0.RegisterNazwa(reflect);
		tableKastra_KOPLink0.RegisterSyZak(reflect);
		tableKastra_KOPLink0.RegisterSyStan(reflect);
		tableKastra_KOPLink0.RegisterSyMod(reflect);
		tableKastra_KOPLink0.RegisterLiczUmAm(reflect);
		tableKastra_KOPLink0.RegisterRachBilPod(reflect);
		tableKastra_KOPLink0.RegisterMetodaBil(reflect);
		tableKastra_KOPLink0.RegisterMetodaPod(reflect);
		tableKastra_KOPLink0.RegisterStopaUstBil(reflect);
		tableKastra_KOPLink0.RegisterStopaUstPod(reflect);
		tableKastra_KOPLink0.RegisterStopaBil(reflect);
		tableKastra_KOPLink0.RegisterStopaPod(reflect);
		tableKastra_KOPLink0.RegisterWspPodwBil(reflect);
		tableKastra_KOPLink0.RegisterWspPodwPod(reflect);
		tableKastra_KOPLink0.RegisterWspSkupNskup(reflect);
		tableKastra_KOPLink0.RegisterBlokadaBil(reflect);
		tableKastra_KOPLink0.RegisterBlokadaPod(reflect);
		tableKastra_KOPLink0.RegisterSezon(reflect);
		tableKastra_KOPLink0.RegisterOdpisBil(reflect);
		tableKastra_KOPLink0.RegisterOdpisPod(reflect);
		tableKastra_KOPLink0.RegisterWPBORR(reflect);
		tableKastra_KOPLink0.RegisterWPPrzychRR(reflect);
		tableKastra_KOPLink0.RegisterWPRozOgRR(reflect);
		tableKastra_KOPLink0.RegisterWPRozCzRR(reflect);
		tableKastra_KOPLink0.RegisterWPBrutto(reflect);
		tableKastra_KOPLink0.RegisterUmBORR(reflect);
		tableKastra_KOPLink0.RegisterUmPrzychRR(reflect);
		tableKastra_KOPLink0.RegisterUmRozOgRR(reflect);
		tableKastra_KOPLink0.RegisterUmRozCzRR(reflect);
		tableKastra_KOPLink0.RegisterUmBiezRR(reflect);
		tableKastra_KOPLink0.RegisterUmKorRR(reflect);
		tableKastra_KOPLink0.RegisterUmNarast(reflect);
		tableKastra_KOPLink0.RegisterWPBOMM(reflect);
		tableKastra_KOPLink0.RegisterWPPrzychMM(reflect);
		tableKastra_KOPLink0.RegisterWPRozOgMM(reflect);
		tableKastra_KOPLink0.RegisterWPRozCzMM(reflect);
		tableKastra_KOPLink0.RegisterUmBOMM(reflect);
		tableKastra_KOPLink0.RegisterUmPrzychMM(reflect);
		tableKastra_KOPLink0.RegisterUmRozOgMM(reflect);
		tableKastra_KOPLink0.RegisterUmRozCzMM(reflect);
		tableKastra_KOPLink0.RegisterUmBiezMM(reflect);
		tableKastra_KOPLink0.RegisterUmKorMM(reflect);
		tableKastra_KOPLink0.RegisterAmBilBORR(reflect);
		tableKastra_KOPLink0.RegisterAmBilBiezRR(reflect);
		tableKastra_KOPLink0.RegisterAmBilKorRR(reflect);
		tableKastra_KOPLink0.RegisterAmBilRozCzRR(reflect);
		tableKastra_KOPLink0.RegisterAmPodBORR(reflect);
		tableKastra_KOPLink0.RegisterAmPodBiezRR(reflect);
		tableKastra_KOPLink0.RegisterAmPodKorRR(reflect);
		tableKastra_KOPLink0.RegisterAmPodRozCzRR(reflect);
		tableKastra_KOPLink0.RegisterAmBilBOMM(reflect);
		tableKastra_KOPLink0.RegisterAmBilBiezMM(reflect);
		tableKastra_KOPLink0.RegisterAmBilKorMM(reflect);
		tableKastra_KOPLink0.RegisterAmBilRozCzMM(reflect);
		tableKastra_KOPLink0.RegisterAmPodBOMM(reflect);
		tableKastra_KOPLink0.RegisterAmPodBiezMM(reflect);
		tableKastra_KOPLink0.RegisterAmPodKorMM(reflect);
		tableKastra_KOPLink0.RegisterAmPodRozCzMM(reflect);
		tableKastra_KOPLink0.RegisterAmNKUPRR(reflect);
		tableKastra_KOPLink0.RegisterAmNKUPMM(reflect);
		tableKastra_KOPLink0.RegisterAmBilNarast(reflect);
		tableKastra_KOPLink0.RegisterAmPodNarast(reflect);
		tableKastra_KOPLink0.RegisterDotacNKUPNarast(reflect);
		tableKastra_KOPLink0.RegisterDotacNKUPRR(reflect);
		tableKastra_KOPLink0.RegisterDotacNKUPMM(reflect);
		tableKastra_KOPLink0.RegisterDotacNRozCzRR(reflect);
		tableKastra_KOPLink0.RegisterDotacNRozCzMM(reflect);
		tableKastra_KOPLink0.RegisterUlgaInwNarast(reflect);
		tableKastra_KOPLink0.RegisterUlgaInwRR(reflect);
		tableKastra_KOPLink0.RegisterUlgaInwMM(reflect);
		tableKastra_KOPLink0.RegisterUlgaInwRozCzRR(reflect);
		tableKastra_KOPLink0.RegisterUlgaInwRozCzMM(reflect);
		tableKastra_KOPLink0.RegisterSyRoMaj(reflect);
		tableKastra_KOPLink0.RegisterSyGrRoMaj(reflect);
		tableKastra_KOPLink0.RegisterSyGoWy(reflect);
		tableKastra_KOPLink0.RegisterSyRodzDz(reflect);
		tableKastra_KOPLink0.RegisterSumaIloCzSkl(reflect);
		tableKastra_KOPLink0.RegisterSyGrWNP(reflect);
		tableKastra_KOPLink0.RegisterSyDost(reflect);
		tableKastra_KOPLink0.RegisterSyDotacji(reflect);
		tableKastra_KOPLink0.RegisterWskRozchCa(reflect);
		tableKastra_KOPLink0.RegisterWskPrzerzutu(reflect);
		tableKastra_KOPLink0.RegisterWskLaczenia(reflect);
		tableKastra_KOPLink0.RegisterWskPodzialu(reflect);
		tableKastra_KOPLink0.RegisterWspPrzeceny(reflect);
		tableKastra_KOPLink0.RegisterWskZmianKRST(reflect);
		tableKastra_KOPLink0.RegisterWskModerniz(reflect);
		tableKastra_KOPLink0.RegisterWskDokOper(reflect);
		tableKastra_KOPLink0.RegisterWskWNP(reflect);
		tableKastra_KOPLink0.RegisterWskModOpis(reflect);
		tableKastra_KOPLink0.RegisterDzZakup(reflect);
		tableKastra_KOPLink0.RegisterDzPrzych(reflect);
		tableKastra_KOPLink0.RegisterDzRozch(reflect);
		tableKastra_KOPLink0.RegisterDzEkspl(reflect);
		tableKastra_KOPLink0.RegisterRokProd(reflect);
		tableKastra_KOPLink0.RegisterMiesProd(reflect);
		tableKastra_KOPLink0.RegisterNrFabr(reflect);
		tableKastra_KOPLink0.RegisterIloCzSkl(reflect);
		tableKastra_KOPLink0.RegisterSyTyp(reflect);
		tableKastra_KOPLink0.RegisterIloKontMPK(reflect);
		tableKastra_KOPLink0.RegisterKomentarz(reflect);
		// Columns of the second record are registered after all those of the first, in the same
		// order as its SetFields list in InitDatabase.
		tableKaOpisLink110.RegisterRokS(reflect);
		tableKaOpisLink110.RegisterKRST(reflect);
		tableKaOpisLink110.RegisterDSP(reflect);
		tableKaOpisLink110.RegisterNrInw(reflect);
		tableKaOpisLink110.RegisterNazwa(reflect);
		tableKaOpisLink110.RegisterSyZak(reflect);
		tableKaOpisLink110.RegisterSyStan(reflect);
		tableKaOpisLink110.RegisterSyMod(reflect);
		tableKaOpisLink110.RegisterOpis1(reflect);
		tableKaOpisLink110.RegisterOpis2(reflect);
		tableKaOpisLink110.RegisterOpis3(reflect);
		tableKaOpisLink110.RegisterSyDostaw(reflect);
		tableKaOpisLink110.RegisterWymiar(reflect);
		tableKaOpisLink110.RegisterKonstrukcja(reflect);
		tableKaOpisLink110.RegisterInwent(reflect);
		tableKaOpisLink110.RegisterWyposaz1(reflect);
		tableKaOpisLink110.RegisterWyposaz2(reflect);
		tableKaOpisLink110.RegisterDzInw(reflect);
		tableKaOpisLink110.RegisterDzPrzec(reflect);
		tableKaOpisLink110.RegisterWPPrzedPrzec(reflect);
		tableKaOpisLink110.RegisterUDPrzedPrzec(reflect);
		tableKaOpisLink110.RegisterDotacNKUPBO(reflect);
		tableKaOpisLink110.RegisterUlgaBO(reflect);
		tableKaOpisLink110.RegisterPow(reflect);
		tableKaOpisLink110.RegisterKub(reflect);
		tableKaOpisLink110.RegisterPojemnosc(reflect);
		tableKaOpisLink110.RegisterPojazd(reflect);
		tableKaOpisLink110.RegisterUbezp(reflect);
		tableKaOpisLink110.RegisterWskPrzychCa(reflect);
		tableKaOpisLink110.RegisterWskPrzychCz(reflect);
		tableKaOpisLink110.RegisterWskRozchCa(reflect);
		tableKaOpisLink110.RegisterWskRozchCz(reflect);
		tableKaOpisLink110.RegisterWskPrzeceny(reflect);
		tableKaOpisLink110.RegisterWskZmianKRST(reflect);
		tableKaOpisLink110.RegisterWskUlepszenia(reflect);
		tableKaOpisLink110.RegisterWskWNP(reflect);
		tableKaOpisLink110.RegisterRokPlanUm(reflect);
		tableKaOpisLink110.RegisterMiesPlanUm(reflect);
		tableKaOpisLink110.RegisterRokFaktUm(reflect);
		tableKaOpisLink110.RegisterMiesFaktUm(reflect);
		tableKaOpisLink110.RegisterRokProd(reflect);
		tableKaOpisLink110.RegisterMiesProd(reflect);
		tableKaOpisLink110.RegisterWskUzywania(reflect);
		tableKaOpisLink110.RegisterWarUlepszenia(reflect);
		tableKaOpisLink110.RegisterGrNum(reflect);
		tableKaOpisLink110.RegisterNrDok(reflect);
		tableKaOpisLink110.RegisterNotatki(reflect);
	}

	/// <summary>
	/// Called by RowLoadData right after each load, so values that were just read or defaulted
	/// start out not dirty on both records.
	/// </summary>
	private void ResetDirty()
	{
		tableKastra_KOPLink0.ResetDirty();
		tableKaOpisLink110.ResetDirty();
	}

	/// <summary>
	/// Static factory used in place of the constructor. It always returns a new instance bound to
	/// the given parent.
	/// </summary>
	public static Zapisz Provide(P_Kartoteka_Edycja_V parentControl)
	{
		return new Zapisz(parentControl);
	}

	/// <summary>
	/// Runs the IPlusZapis_kart_BO_PROC program only when PAR_Tryb equals "B". It then copies all
	/// eight of the program's PAR_ results back into the parent, overwriting the parent's key
	/// parameters with whatever the program left there.
	/// </summary>
	private void TaskFinalize()
	{
		if (Strings.StrEquals(parent.PAR_Tryb, "B"))
		{
			// Assigning the program to a field lets Terminate, CloseForm and ProcessKeys reach it
			// afterwards. For any other PAR_Tryb value the field stays null and those calls skip
			// it.
			ProgPlusZapis_kart_BO_PROC = ClassRepository.Repository.Provide<IPlusZapis_kart_BO_PROC>(this);
			// Arguments are passed by value. Results come back only through the program's PAR_
			// fields, which is why the assignments below read every one of them.
			ProgPlusZapis_kart_BO_PROC.Run(parent.PAR_Rok_S.Rok, parent.PAR_Rok.Rok, parent.PAR_Mc.Miesiac, parent.PAR_KRST.KRST, parent.PAR_NrInw.S_Indeks, parent.v_mies_sez_12, parent.V0_OdpisBil_BMC.Tak_Nie_P, parent.V0_OdpisPod_BMC.Tak_Nie_P);
			parent.PAR_Rok_S.Rok = ProgPlusZapis_kart_BO_PROC.PAR_Rok_S.Rok;
			parent.PAR_Rok.Rok = ProgPlusZapis_kart_BO_PROC.PAR_Rok.Rok;
			parent.PAR_Mc.Miesiac = ProgPlusZapis_kart_BO_PROC.PAR_Mc.Miesiac;
			parent.PAR_KRST.KRST = ProgPlusZapis_kart_BO_PROC.PAR_KRST.KRST;
			parent.PAR_NrInw.S_Indeks = ProgPlusZapis_kart_BO_PROC.PAR_NrInw.S_Indeks;
			// v_mies_sez_12 is copied back from PAR_MiesSez, the only result whose field name
			// differs from the name used on the parent.
			parent.v_mies_sez_12 = ProgPlusZapis_kart_BO_PROC.PAR_MiesSez;
			parent.V0_OdpisBil_BMC.Tak_Nie_P = ProgPlusZapis_kart_BO_PROC.PAR_OdpisBil_BMC.Tak_Nie_P;
			parent.V0_OdpisPod_BMC.Tak_Nie_P = ProgPlusZapis_kart_BO_PROC.PAR_OdpisPod_BMC.Tak_Nie_P;
		}
	}

	/// <summary>
	/// Runs once per loaded row, before any write. The subtasks receive this object and can work on
	/// both records. The assignments after them run last, so they fix the final values of
	/// WskUzywania, WarUlepszenia, GrNum, Nazwa, RokProd and MiesProd on the KaOpis record.
	/// </summary>
	private void RowInitialize()
	{
		// A new Przepisz_1 is provided on every call. The reference to any earlier instance is
		// replaced here without calling Terminate on it.
		TaskPrzepisz_1 = Przepisz_1.Provide(this);
		TaskPrzepisz_1.Run();
		// Sezon_1 runs only when the first record's Sezon flag is true. With the default record
		// from DataInitialize that flag is false, so the subtask is skipped.
		if (tableKastra_KOPLink0.Sezon.Tak_Nie_P)
		{
			// Any earlier Sezon_1 is terminated before being replaced, so only the newest instance
			// remains for Terminate and CloseForm to reach.
			if (TaskSezon_1 != null)
			{
				TaskSezon_1.Terminate();
			}
			TaskSezon_1 = Sezon_1.Provide(this);
			TaskSezon_1.Run();
		}
		tableKaOpisLink110.WskUzywania.Tak_Nie_P = parent.V0_WskUzywania.Tak_Nie_P;
		tableKaOpisLink110.WarUlepszenia.S_Kwota = parent.V0_WarUlepsz.S_Kwota;
		// Builds GrNum from a two-character prefix plus one character that Strings.SSubstring
		// takes at position 3 of the old GrNum. With OdpisBil true and OdpisPod false the prefix
		// is "T " (T then a space). With both false it is two spaces. The new value is computed
		// from the previous GrNum, so that value must already be loaded.
		tableKaOpisLink110.GrNum = (parent.V0_OdpisBil_BMC.Tak_Nie_P ? "T" : " ") + (parent.V0_OdpisPod_BMC.Tak_Nie_P ? "T" : " ") + Strings.SSubstring(tableKaOpisLink110.GrNum, 3, 1);
		// Nazwa, RokProd and MiesProd are copied from the first record, so on each write the
		// second record matches it for these fields.
		tableKaOpisLink110.Nazwa.NZ_asortymentu = tableKastra_KOPLink0.Nazwa.NZ_asortymentu;
		tableKaOpisLink110.RokProd.Rok = tableKastra_KOPLink0.RokProd.Rok;
		tableKaOpisLink110.MiesProd.Miesiac = tableKastra_KOPLink0.MiesProd.Miesiac;
	}

	/// <summary>
	/// Sets up both table links and their data sources. The column lists, filters and ordering must
	/// all be in place before GetSource, because the sources are taken from the configured links.
	/// </summary>
	private void InitDatabase()
	{
		// The comma-separated names here list the same columns, in the same order, as the Register
		// and Read calls for this record.
		tableKastra_KOPLink0.SetFields("Rok,Miesiac,KRST,NrInw,DSP,SyRodzWNP,Nazwa,SyZak,SyStan,SyMod,LiczUmAm,RachBilPod,MetodaBil,MetodaPod,StopaUstBil,StopaUstPod,StopaBil,StopaPod,WspPodwBil,WspPodwPod,WspSkupNskup,BlokadaBil,BlokadaPod,Sezon,OdpisBil,OdpisPod,WPBORR,WPPrzychRR,WPRozOgRR,WPRozCzRR,WPBrutto,UmBORR,UmPrzychRR,UmRozOgRR,UmRozCzRR,UmBiezRR,UmKorRR,UmNarast,WPBOMM,WPPrzychMM,WPRozOgMM,WPRozCzMM,UmBOMM,UmPrzychMM,UmRozOgMM,UmRozCzMM,UmBiezMM,UmKorMM,AmBilBORR,AmBilBiezRR,AmBilKorRR,AmBilRozCzRR,AmPodBORR,AmPodBiezRR,AmPodKorRR,AmPodRozCzRR,AmBilBOMM,AmBilBiezMM,AmBilKorMM,AmBilRozCzMM,AmPodBOMM,AmPodBiezMM,AmPodKorMM,AmPodRozCzMM,AmNKUPRR,AmNKUPMM,AmBilNarast,AmPodNarast,DotacNKUPNarast,DotacNKUPRR,DotacNKUPMM,DotacNRozCzRR,DotacNRozCzMM,UlgaInwNarast,UlgaInwRR,UlgaInwMM,UlgaInwRozCzRR,UlgaInwRozCzMM,SyRoMaj,SyGrRoMaj,SyGoWy,SyRodzDz,SumaIloCzSkl,SyGrWNP,SyDost,SyDotacji,WskRozchCa,WskPrzerzutu,WskLaczenia,WskPodzialu,WspPrzeceny,WskZmianKRST,WskModerniz,WskDokOper,WskWNP,WskModOpis,DzZakup,DzPrzych,DzRozch,DzEkspl,RokProd,MiesProd,NrFabr,IloCzSkl,SyTyp,IloKontMPK,Komentarz");
		tableKastra_KOPLink0.CreateTable();
		// Equality filter on four keys, using only the Min parameters that DataInitialize
		// supplies.
		tableKastra_KOPLink0.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
		// Orders by key 1. Together with reading only row 0 in DataInitialize, this decides which
		// row is used when several match.
		tableKastra_KOPLink0.SetOrder(tableKastra_KOPLink0.GetKey(1, true));
		// After this assignment the null checks in DataInitialize pass, and queries against this
		// table start to run.
		DataSource0tableKastra_KOP = tableKastra_KOPLink0.GetSource();
		tableKaOpisLink110.SetFields("RokS,KRST,DSP,NrInw,Nazwa,SyZak,SyStan,SyMod,Opis1,Opis2,Opis3,SyDostaw,Wymiar,Konstrukcja,Inwent,Wyposaz1,Wyposaz2,DzInw,DzPrzec,WPPrzedPrzec,UDPrzedPrzec,DotacNKUPBO,UlgaBO,Pow,Kub,Pojemnosc,Pojazd,Ubezp,WskPrzychCa,WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzeceny,WskZmianKRST,WskUlepszenia,WskWNP,RokPlanUm,MiesPlanUm,RokFaktUm,MiesFaktUm,RokProd,MiesProd,WskUzywania,WarUlepszenia,GrNum,NrDok,Notatki");
		tableKaOpisLink110.CreateTable();
		// Six-key equality filter. Three of its parameters come from the first record, so this
		// lookup can only be built after that record is loaded.
		tableKaOpisLink110.SetWhereFilter("(RokS = @RokSMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND (SyMod = @SyModMin)");
		tableKaOpisLink110.SetOrder(tableKaOpisLink110.GetKey(1, true));
		// The update handlers are already attached when this runs. From this point a key change on
		// the first record leads to a real query instead of a no-op.
		DataSource110tableKaOpis = tableKaOpisLink110.GetSource();
	}

	/// <summary>
	/// Runs one pass in this order: create the control, attach handlers, push to FormStack,
	/// configure tables, load and process rows, finalize, terminate, and pop from FormStack.
	/// TaskFinalize runs before Terminate, so a program it creates is terminated in the same call.
	/// </summary>
	public virtual void Run()
	{
		// A new ExecutionControl per Run. Its CurrentDataRow is what RowLoadData compares against
		// -1 to decide whether a row may still be loaded.
		executionControl = new ExecutionControl('M', true, true, true, true);
		// Handlers are attached before InitDatabase. Any update fired before the sources exist
		// reaches LoadTableRow110tableKaOpis, which then finds a null source and does nothing.
		RegisterUpdateHandlers();
		FormStack.Stack.Add(executionControl);
		InitDatabase();
		// RowLoadData ends the loop. If CurrentDataRow starts at -1, the first call loads row 0
		// and sets it to 0. The second call then sees a value other than -1 and returns false, so
		// the body runs once.
		for (int i = 0; RowLoadData(i); i ++ )
		{
			RowInitialize();
			// Each mode flag is tested on its own rather than with else, so if several are set the
			// writes run once for each of them.
			if (executionControl.IsCreateMode)
			{
				tableKastra_KOPLink0.Update();
				tableKaOpisLink110.Write();
			}
			if (executionControl.IsUpdateMode)
			{
				tableKastra_KOPLink0.Update();
				tableKaOpisLink110.Write();
			}
			// In select mode only the second record is written, and Update is not called on the
			// first.
			if (executionControl.IsSelectMode)
			{
				tableKaOpisLink110.Write();
			}
			if (executionControl.IsDeleteMode)
			{
				tableKastra_KOPLink0.Update();
				tableKaOpisLink110.Write();
			}
			// Gives the control's event processing a turn after the writes for the row.
			executionControl.ApplicationEvents();
		}
		TaskFinalize();
		// Terminate detaches the update handlers. Removing the control from FormStack only
		// afterwards keeps it on the stack while the subtasks shut down.
		Terminate();
		FormStack.Stack.Remove(executionControl);
	}

	/// <summary>
	/// Terminates every subtask or program that was created during this run and then detaches the
	/// update handlers. It is safe to call when some were never created, since each one is tested
	/// for null first.
	/// </summary>
	public virtual void Terminate()
	{
		if (TaskPrzepisz_1 != null)
		{
			TaskPrzepisz_1.Terminate();
		}
		if (TaskSezon_1 != null)
		{
			TaskSezon_1.Terminate();
		}
		if (ProgPlusZapis_kart_BO_PROC != null)
		{
			ProgPlusZapis_kart_BO_PROC.Terminate();
		}
		// This pairs with the RegisterUpdateHandlers call at the end of DataInitialize, which
		// leaves the handlers attached after a row has been loaded.
		UnregisterUpdateHandlers();
	}

	/// <summary>
	/// Passes CloseForm down to each subtask or program that exists. It does not terminate them or
	/// detach handlers.
	/// </summary>
	public virtual void CloseForm()
	{
		if (TaskPrzepisz_1 != null)
		{
			TaskPrzepisz_1.CloseForm();
		}
		if (TaskSezon_1 != null)
		{
			TaskSezon_1.CloseForm();
		}
		if (ProgPlusZapis_kart_BO_PROC != null)
		{
			ProgPlusZapis_kart_BO_PROC.CloseForm();
		}
	}

	/// <summary>
	/// Returns true when a row was loaded and false when loading should stop. Keys are disabled
	/// throughout and enabled again on every exit path.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber)
	{
		executionControl.DisableKeys = true;
		bool ret_DataInit;bool entry_0023;
		entry_0023 = true;
		// Any CurrentDataRow other than -1 ends loading right away. entry_0023 is always true
		// here, so only the row check decides.
		if (executionControl.CurrentDataRow != -1)
		{
			if (entry_0023)
			{
				executionControl.DisableKeys = false;
				return false;
			}
		}
		// DataInitialize always returns true in the code shown, so this call reaches the true
		// branch below. The false path is there only as a fallback.
		ret_DataInit = DataInitialize(RowNumber);
		// Recording the row number here is what makes the next RowLoadData call return false.
		executionControl.CurrentDataRow = RowNumber;
		if (ret_DataInit)
		{
			// Clears dirty state after loading, so neither the defaults nor the values just read
			// are treated as user changes.
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		ResetDirty();
		executionControl.DisableKeys = false;
		return false;
	}

	/// <summary>
	/// Fills both records for the current parent parameters. The first record is loaded first
	/// because three of the second record's query keys come from it. RowNumber is not used in the
	/// body.
	/// </summary>
	private bool DataInitialize(int RowNumber)
	{
		// Handlers are detached while both records are filled. Any update event raised by setting
		// SyZak, SyStan or SyMod therefore cannot start an extra reload of the second record
		// before the load finishes.
		UnregisterUpdateHandlers();
		// Both identities are cleared before querying, so a failed lookup does not leave the
		// previous row's identity on either record.
		tableKastra_KOPLink0.ResetIdentity();
		tableKaOpisLink110.ResetIdentity();
		if (DataSource0tableKastra_KOP != null)
		{
			// Four exact-match keys taken from the parent. For example, PAR_Rok, PAR_Mc, PAR_KRST
			// and PAR_NrInw select one record, and row 0 of the ordered result is used.
			DataSource0tableKastra_KOP.AddQuery("RokMin", tableKastra_KOPLink0.PrepareRok(parent.PAR_Rok.Rok));
			DataSource0tableKastra_KOP.AddQuery("RokMax", tableKastra_KOPLink0.PrepareRok(parent.PAR_Rok.Rok));
			DataSource0tableKastra_KOP.AddQuery("MiesiacMin", tableKastra_KOPLink0.PrepareMiesiac(parent.PAR_Mc.Miesiac));
			DataSource0tableKastra_KOP.AddQuery("MiesiacMax", tableKastra_KOPLink0.PrepareMiesiac(parent.PAR_Mc.Miesiac));
			DataSource0tableKastra_KOP.AddQuery("KRSTMin", tableKastra_KOPLink0.PrepareKRST(parent.PAR_KRST.KRST));
			DataSource0tableKastra_KOP.AddQuery("KRSTMax", tableKastra_KOPLink0.PrepareKRST(parent.PAR_KRST.KRST));
			DataSource0tableKastra_KOP.AddQuery("NrInwMin", tableKastra_KOPLink0.PrepareNrInw(parent.PAR_NrInw.S_Indeks));
			DataSource0tableKastra_KOP.AddQuery("NrInwMax", tableKastra_KOPLink0.PrepareNrInw(parent.PAR_NrInw.S_Indeks));
			DataSource0tableKastra_KOP.ReinitSource();
		}
		if (DataSource0tableKastra_KOP != null)
		{
			// Reads every column of row 0 into the first record, in the same order as the
			// SetFields list.
			if (DataSource0tableKastra_KOP.HasRow(0))
			{
				DataRowView d0;
				d0 = DataSource0tableKastra_KOP.ReadRow(0);
				tableKastra_KOPLink0.ReadIdentity(d0);
				tableKastra_KOPLink0.ReadRok(d0);
				tableKastra_KOPLink0.ReadMiesiac(d0);
				tableKastra_KOPLink0.ReadKRST(d0);
				tableKastra_KOPLink0.ReadNrInw(d0);
				tableKastra_KOPLink0.ReadDSP(d0);
				tableKastra_KOPLink0.ReadSyRodzWNP(d0);
				tableKastra_KOPLink0.ReadNazwa(d0);
				tableKastra_KOPLink0.ReadSyZak(d0);
				tableKastra_KOPLink0.ReadSyStan(d0);
				tableKastra_KOPLink0.ReadSyMod(d0);
				tableKastra_KOPLink0.ReadLiczUmAm(d0);
				tableKastra_KOPLink0.ReadRachBilPod(d0);
				tableKastra_KOPLink0.ReadMetodaBil(d0);
				tableKastra_KOPLink0.ReadMetodaPod(d0);
				tableKastra_KOPLink0.ReadStopaUstBil(d0);
				tableKastra_KOPLink0.ReadStopaUstPod(d0);
				tableKastra_KOPLink0.ReadStopaBil(d0);
				tableKastra_KOPLink0.ReadStopaPod(d0);
				tableKastra_KOPLink0.ReadWspPodwBil(d0);
				tableKastra_KOPLink0.ReadWspPodwPod(d0);
				tableKastra_KOPLink0.ReadWspSkupNskup(d0);
				tableKastra_KOPLink0.ReadBlokadaBil(d0);
				tableKastra_KOPLink0.ReadBlokadaPod(d0);
				tableKastra_KOPLink0.ReadSezon(d0);
				tableKastra_KOPLink0.ReadOdpisBil(d0);
				tableKastra_KOPLink0.ReadOdpisPod(d0);
				tableKastra_KOPLink0.ReadWPBORR(d0);
				tableKastra_KOPLink0.ReadWPPrzychRR(d0);
				tableKastra_KOPLink0.ReadWPRozOgRR(d0);
				tableKastra_KOPLink0.ReadWPRozCzRR(d0);
				tableKastra_KOPLink0.ReadWPBrutto(d0);
				tableKastra_KOPLink0.ReadUmBORR(d0);
				tableKastra_KOPLink0.ReadUmPrzychRR(d0);
				tableKastra_KOPLink0.ReadUmRozOgRR(d0);
				tableKastra_KOPLink0.ReadUmRozCzRR(d0);
				tableKastra_KOPLink0.ReadUmBiezRR(d0);
				tableKastra_KOPLink0.ReadUmKorRR(d0);
				tableKastra_KOPLink0.ReadUmNarast(d0);
				tableKastra_KOPLink0.ReadWPBOMM(d0);
				tableKastra_KOPLink0.ReadWPPrzychMM(d0);
				tableKastra_KOPLink0.ReadWPRozOgMM(d0);
				tableKastra_KOPLink0.ReadWPRozCzMM(d0);
				tableKastra_KOPLink0.ReadUmBOMM(d0);
				tableKastra_KOPLink0.ReadUmPrzychMM(d0);
				tableKastra_KOPLink0.ReadUmRozOgMM(d0);
				tableKastra_KOPLink0.ReadUmRozCzMM(d0);
				tableKastra_KOPLink0.ReadUmBiezMM(d0);
				tableKastra_KOPLink0.ReadUmKorMM(d0);
				tableKastra_KOPLink0.ReadAmBilBORR(d0);
				tableKastra_KOPLink0.ReadAmBilBiezRR(d0);
				tableKastra_KOPLink0.ReadAmBilKorRR(d0);
				tableKastra_KOPLink0.ReadAmBilRozCzRR(d0);
				tableKastra_KOPLink0.ReadAmPodBORR(d0);
				tableKastra_KOPLink0.ReadAmPodBiezRR(d0);
				tableKastra_KOPLink0.ReadAmPodKorRR(d0);
				tableKastra_KOPLink0.ReadAmPodRozCzRR(d0);
				tableKastra_KOPLink0.ReadAmBilBOMM(d0);
				tableKastra_KOPLink0.ReadAmBilBiezMM(d0);
				tableKastra_KOPLink0.ReadAmBilKorMM(d0);
				tableKastra_KOPLink0.ReadAmBilRozCzMM(d0);
				tableKastra_KOPLink0.ReadAmPodBOMM(d0);
				tableKastra_KOPLink0.ReadAmPodBiezMM(d0);
				tableKastra_KOPLink0.ReadAmPodKorMM(d0);
				tableKastra_KOPLink0.ReadAmPodRozCzMM(d0);
				tableKastra_KOPLink0.ReadAmNKUPRR(d0);
				tableKastra_KOPLink0.ReadAmNKUPMM(d0);
				tableKastra_KOPLink0.ReadAmBilNarast(d0);
				tableKastra_KOPLink0.ReadAmPodNarast(d0);
				tableKastra_KOPLink0.ReadDotacNKUPNarast(d0);
				tableKastra_KOPLink0.ReadDotacNKUPRR(d0);
				tableKastra_KOPLink0.ReadDotacNKUPMM(d0);
				tableKastra_KOPLink0.ReadDotacNRozCzRR(d0);
				tableKastra_KOPLink0.ReadDotacNRozCzMM(d0);
				tableKastra_KOPLink0.ReadUlgaInwNarast(d0);
				tableKastra_KOPLink0.ReadUlgaInwRR(d0);
				tableKastra_KOPLink0.ReadUlgaInwMM(d0);
				tableKastra_KOPLink0.ReadUlgaInwRozCzRR(d0);
				tableKastra_KOPLink0.ReadUlgaInwRozCzMM(d0);
				tableKastra_KOPLink0.ReadSyRoMaj(d0);
				tableKastra_KOPLink0.ReadSyGrRoMaj(d0);
				tableKastra_KOPLink0.ReadSyGoWy(d0);
				tableKastra_KOPLink0.ReadSyRodzDz(d0);
				tableKastra_KOPLink0.ReadSumaIloCzSkl(d0);
				tableKastra_KOPLink0.ReadSyGrWNP(d0);
				tableKastra_KOPLink0.ReadSyDost(d0);
				tableKastra_KOPLink0.ReadSyDotacji(d0);
				tableKastra_KOPLink0.ReadWskRozchCa(d0);
				tableKastra_KOPLink0.ReadWskPrzerzutu(d0);
				tableKastra_KOPLink0.ReadWskLaczenia(d0);
				tableKastra_KOPLink0.ReadWskPodzialu(d0);
				tableKastra_KOPLink0.ReadWspPrzeceny(d0);
				tableKastra_KOPLink0.ReadWskZmianKRST(d0);
				tableKastra_KOPLink0.ReadWskModerniz(d0);
				tableKastra_KOPLink0.ReadWskDokOper(d0);
				tableKastra_KOPLink0.ReadWskWNP(d0);
				tableKastra_KOPLink0.ReadWskModOpis(d0);
				tableKastra_KOPLink0.ReadDzZakup(d0);
				tableKastra_KOPLink0.ReadDzPrzych(d0);
				tableKastra_KOPLink0.ReadDzRozch(d0);
				tableKastra_KOPLink0.ReadDzEkspl(d0);
				tableKastra_KOPLink0.ReadRokProd(d0);
				tableKastra_KOPLink0.ReadMiesProd(d0);
				tableKastra_KOPLink0.ReadNrFabr(d0);
				tableKastra_KOPLink0.ReadIloCzSkl(d0);
				tableKastra_KOPLink0.ReadSyTyp(d0);
				tableKastra_KOPLink0.ReadIloKontMPK(d0);
				tableKastra_KOPLink0.ReadKomentarz(d0);
			}
			else
			{
				// No matching row: every column is reset, including the four keys, which become 0
				// or an empty string instead of the parent's values. The second lookup then
				// searches with SyZak, SyStan and SyMod all equal to 0.
				tableKastra_KOPLink0.ResetIdentity();
				tableKastra_KOPLink0.Rok.Rok = 0;
				tableKastra_KOPLink0.Miesiac.Miesiac = 0;
				tableKastra_KOPLink0.KRST = 0;
				tableKastra_KOPLink0.NrInw = "";
				tableKastra_KOPLink0.DSP = "";
				tableKastra_KOPLink0.SyRodzWNP = "";
				tableKastra_KOPLink0.Nazwa.NZ_asortymentu = "";
				tableKastra_KOPLink0.SyZak.SY_zakladu_Z = 0;
				tableKastra_KOPLink0.SyStan.Konto_anal_ = 0;
				tableKastra_KOPLink0.SyMod.Konto_anal_ = 0;
				tableKastra_KOPLink0.LiczUmAm = "";
				tableKastra_KOPLink0.RachBilPod = "";
				tableKastra_KOPLink0.MetodaBil = "";
				tableKastra_KOPLink0.MetodaPod = "";
				tableKastra_KOPLink0.StopaUstBil.Tak_Nie_P = false;
				tableKastra_KOPLink0.StopaUstPod.Tak_Nie_P = false;
				tableKastra_KOPLink0.StopaBil = 0M;
				tableKastra_KOPLink0.StopaPod = 0M;
				tableKastra_KOPLink0.WspPodwBil = 0M;
				tableKastra_KOPLink0.WspPodwPod = 0M;
				tableKastra_KOPLink0.WspSkupNskup = 0M;
				tableKastra_KOPLink0.BlokadaBil.Tak_Nie_P = false;
				tableKastra_KOPLink0.BlokadaPod.Tak_Nie_P = false;
				tableKastra_KOPLink0.Sezon.Tak_Nie_P = false;
				tableKastra_KOPLink0.OdpisBil = 0M;
				tableKastra_KOPLink0.OdpisPod = 0M;
				tableKastra_KOPLink0.WPBORR = 0M;
				tableKastra_KOPLink0.WPPrzychRR = 0M;
				tableKastra_KOPLink0.WPRozOgRR = 0M;
				tableKastra_KOPLink0.WPRozCzRR = 0M;
				tableKastra_KOPLink0.WPBrutto = 0M;
				tableKastra_KOPLink0.UmBORR = 0M;
				tableKastra_KOPLink0.UmPrzychRR = 0M;
				tableKastra_KOPLink0.UmRozOgRR = 0M;
				tableKastra_KOPLink0.UmRozCzRR = 0M;
				tableKastra_KOPLink0.UmBiezRR = 0M;
				tableKastra_KOPLink0.UmKorRR = 0M;
				tableKastra_KOPLink0.UmNarast = 0M;
				tableKastra_KOPLink0.WPBOMM = 0M;
				tableKastra_KOPLink0.WPPrzychMM = 0M;
				tableKastra_KOPLink0.WPRozOgMM = 0M;
				tableKastra_KOPLink0.WPRozCzMM = 0M;
				tableKastra_KOPLink0.UmBOMM = 0M;
				tableKastra_KOPLink0.UmPrzychMM = 0M;
				tableKastra_KOPLink0.UmRozOgMM = 0M;
				tableKastra_KOPLink0.UmRozCzMM = 0M;
				tableKastra_KOPLink0.UmBiezMM = 0M;
				tableKastra_KOPLink0.UmKorMM = 0M;
				tableKastra_KOPLink0.AmBilBORR = 0M;
				tableKastra_KOPLink0.AmBilBiezRR = 0M;
				tableKastra_KOPLink0.AmBilKorRR = 0M;
				tableKastra_KOPLink0.AmBilRozCzRR = 0M;
				tableKastra_KOPLink0.AmPodBORR = 0M;
				tableKastra_KOPLink0.AmPodBiezRR = 0M;
				tableKastra_KOPLink0.AmPodKorRR = 0M;
				tableKastra_KOPLink0.AmPodRozCzRR = 0M;
				tableKastra_KOPLink0.AmBilBOMM = 0M;
				tableKastra_KOPLink0.AmBilBiezMM = 0M;
				tableKastra_KOPLink0.AmBilKorMM = 0M;
				tableKastra_KOPLink0.AmBilRozCzMM = 0M;
				tableKastra_KOPLink0.AmPodBOMM = 0M;
				tableKastra_KOPLink0.AmPodBiezMM = 0M;
				tableKastra_KOPLink0.AmPodKorMM = 0M;
				tableKastra_KOPLink0.AmPodRozCzMM = 0M;
				tableKastra_KOPLink0.AmNKUPRR = 0M;
				tableKastra_KOPLink0.AmNKUPMM = 0M;
				tableKastra_KOPLink0.AmBilNarast = 0M;
				tableKastra_KOPLink0.AmPodNarast = 0M;
				tableKastra_KOPLink0.DotacNKUPNarast = 0M;
				tableKastra_KOPLink0.DotacNKUPRR = 0M;
				tableKastra_KOPLink0.DotacNKUPMM = 0M;
				tableKastra_KOPLink0.DotacNRozCzRR = 0M;
				tableKastra_KOPLink0.DotacNRozCzMM = 0M;
				tableKastra_KOPLink0.UlgaInwNarast = 0M;
				tableKastra_KOPLink0.UlgaInwRR = 0M;
				tableKastra_KOPLink0.UlgaInwMM = 0M;
				tableKastra_KOPLink0.UlgaInwRozCzRR = 0M;
				tableKastra_KOPLink0.UlgaInwRozCzMM = 0M;
				tableKastra_KOPLink0.SyRoMaj = "";
				tableKastra_KOPLink0.SyGrRoMaj = "";
				tableKastra_KOPLink0.SyGoWy = "";
				tableKastra_KOPLink0.SyRodzDz = "";
				tableKastra_KOPLink0.SumaIloCzSkl = "";
				tableKastra_KOPLink0.SyGrWNP = "";
				tableKastra_KOPLink0.SyDost.Konto_anal_ = 0;
				tableKastra_KOPLink0.SyDotacji = "";
				tableKastra_KOPLink0.WskRozchCa.Tak_Nie_P = false;
				tableKastra_KOPLink0.WskPrzerzutu.Tak_Nie_P = false;
				tableKastra_KOPLink0.WskLaczenia.Tak_Nie_P = false;
				tableKastra_KOPLink0.WskPodzialu.Tak_Nie_P = false;
				tableKastra_KOPLink0.WspPrzeceny.Tak_Nie_P = false;
				tableKastra_KOPLink0.WskZmianKRST.Tak_Nie_P = false;
				tableKastra_KOPLink0.WskModerniz.Tak_Nie_P = false;
				tableKastra_KOPLink0.WskDokOper.Tak_Nie_P = false;
				tableKastra_KOPLink0.WskWNP.Tak_Nie_P = false;
				tableKastra_KOPLink0.WskModOpis.Tak_Nie_P = false;
				tableKastra_KOPLink0.DzZakup = Dates.InitialDate;
				tableKastra_KOPLink0.DzPrzych = Dates.InitialDate;
				tableKastra_KOPLink0.DzRozch = Dates.InitialDate;
				tableKastra_KOPLink0.DzEkspl = Dates.InitialDate;
				tableKastra_KOPLink0.RokProd.Rok = 0;
				tableKastra_KOPLink0.MiesProd.Miesiac = 0;
				tableKastra_KOPLink0.NrFabr = "";
				tableKastra_KOPLink0.IloCzSkl = 0;
				tableKastra_KOPLink0.SyTyp = "";
				tableKastra_KOPLink0.IloKontMPK = 0;
				tableKastra_KOPLink0.Komentarz.Komentarz = "";
			}
		}
		// This block has the same body as LoadTableRow110tableKaOpis. It is written out here so
		// the second record loads while the handlers are detached.
		if (DataSource110tableKaOpis != null)
		{
			DataSource110tableKaOpis.AddQuery("RokSMin", tableKaOpisLink110.PrepareRokS(parent.PAR_Rok_S.Rok));
			DataSource110tableKaOpis.AddQuery("RokSMax", tableKaOpisLink110.PrepareRokS(parent.PAR_Rok_S.Rok));
			DataSource110tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink110.PrepareKRST(parent.PAR_KRST.KRST));
			DataSource110tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink110.PrepareKRST(parent.PAR_KRST.KRST));
			DataSource110tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink110.PrepareNrInw(parent.PAR_NrInw.S_Indeks));
			DataSource110tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink110.PrepareNrInw(parent.PAR_NrInw.S_Indeks));
			// These read the first record's values as they stand after the load or the reset
			// above. That ordering is what links the two records.
			DataSource110tableKaOpis.AddQuery("SyZakMin", tableKaOpisLink110.PrepareSyZak(tableKastra_KOPLink0.SyZak.SY_zakladu_Z));
			DataSource110tableKaOpis.AddQuery("SyZakMax", tableKaOpisLink110.PrepareSyZak(tableKastra_KOPLink0.SyZak.SY_zakladu_Z));
			DataSource110tableKaOpis.AddQuery("SyStanMin", tableKaOpisLink110.PrepareSyStan(tableKastra_KOPLink0.SyStan.Konto_anal_));
			DataSource110tableKaOpis.AddQuery("SyStanMax", tableKaOpisLink110.PrepareSyStan(tableKastra_KOPLink0.SyStan.Konto_anal_));
			DataSource110tableKaOpis.AddQuery("SyModMin", tableKaOpisLink110.PrepareSyMod(tableKastra_KOPLink0.SyMod.Konto_anal_));
			DataSource110tableKaOpis.AddQuery("SyModMax", tableKaOpisLink110.PrepareSyMod(tableKastra_KOPLink0.SyMod.Konto_anal_));
			DataSource110tableKaOpis.ReinitSource();
		}
		if (DataSource110tableKaOpis != null)
		{
			// If a row matches, every column of the second record is read from row 0. Otherwise
			// the fallback below keeps the six search keys and resets every other column.
			if (DataSource110tableKaOpis.HasRow(0))
			{
				DataRowView d110;
				d110 = DataSource110tableKaOpis.ReadRow(0);
				tableKaOpisLink110.ReadIdentity(d110);
				tableKaOpisLink110.ReadRokS(d110);
				tableKaOpisLink110.ReadKRST(d110);
				tableKaOpisLink110.ReadDSP(d110);
				tableKaOpisLink110.ReadNrInw(d110);
				tableKaOpisLink110.ReadNazwa(d110);
				tableKaOpisLink110.ReadSyZak(d110);
				tableKaOpisLink110.ReadSyStan(d110);
				tableKaOpisLink110.ReadSyMod(d110);
				tableKaOpisLink110.ReadOpis1(d110);
				tableKaOpisLink110.ReadOpis2(d110);
				tableKaOpisLink110.ReadOpis3(d110);
				tableKaOpisLink110.ReadSyDostaw(d110);
				tableKaOpisLink110.ReadWymiar(d110);
				tableKaOpisLink110.ReadKonstrukcja(d110);
				tableKaOpisLink110.ReadInwent(d110);
				tableKaOpisLink110.ReadWyposaz1(d110);
				tableKaOpisLink110.ReadWyposaz2(d110);
				tableKaOpisLink110.ReadDzInw(d110);
				tableKaOpisLink110.ReadDzPrzec(d110);
				tableKaOpisLink110.ReadWPPrzedPrzec(d110);
				tableKaOpisLink110.ReadUDPrzedPrzec(d110);
				tableKaOpisLink110.ReadDotacNKUPBO(d110);
				tableKaOpisLink110.ReadUlgaBO(d110);
				tableKaOpisLink110.ReadPow(d110);
				tableKaOpisLink110.ReadKub(d110);
				tableKaOpisLink110.ReadPojemnosc(d110);
				tableKaOpisLink110.ReadPojazd(d110);
				tableKaOpisLink110.ReadUbezp(d110);
				tableKaOpisLink110.ReadWskPrzychCa(d110);
				tableKaOpisLink110.ReadWskPrzychCz(d110);
				tableKaOpisLink110.ReadWskRozchCa(d110);
				tableKaOpisLink110.ReadWskRozchCz(d110);
				tableKaOpisLink110.ReadWskPrzeceny(d110);
				tableKaOpisLink110.ReadWskZmianKRST(d110);
				tableKaOpisLink110.ReadWskUlepszenia(d110);
				tableKaOpisLink110.ReadWskWNP(d110);
				tableKaOpisLink110.ReadRokPlanUm(d110);
				tableKaOpisLink110.ReadMiesPlanUm(d110);
				tableKaOpisLink110.ReadRokFaktUm(d110);
				tableKaOpisLink110.ReadMiesFaktUm(d110);
				tableKaOpisLink110.ReadRokProd(d110);
				tableKaOpisLink110.ReadMiesProd(d110);
				tableKaOpisLink110.ReadWskUzywania(d110);
				tableKaOpisLink110.ReadWarUlepszenia(d110);
				tableKaOpisLink110.ReadGrNum(d110);
				tableKaOpisLink110.ReadNrDok(d110);
				tableKaOpisLink110.ReadNotatki(d110);
			}
			else
			{
				tableKaOpisLink110.ResetIdentity();
				tableKaOpisLink110.RokS.Rok = parent.PAR_Rok_S.Rok;
				tableKaOpisLink110.KRST.KRST = parent.PAR_KRST.KRST;
				tableKaOpisLink110.DSP.DSP = "";
				tableKaOpisLink110.NrInw.S_Indeks = parent.PAR_NrInw.S_Indeks;
				tableKaOpisLink110.Nazwa.NZ_asortymentu = "";
				// The linking keys are copied from the first record, which after a failed first
				// lookup holds 0 in each of them.
				tableKaOpisLink110.SyZak.SY_zakladu_Z = tableKastra_KOPLink0.SyZak.SY_zakladu_Z;
				tableKaOpisLink110.SyStan.Konto_anal_ = tableKastra_KOPLink0.SyStan.Konto_anal_;
				tableKaOpisLink110.SyMod.Konto_anal_ = tableKastra_KOPLink0.SyMod.Konto_anal_;
				tableKaOpisLink110.Opis1.S_Opis = "";
				tableKaOpisLink110.Opis2.S_Opis = "";
				tableKaOpisLink110.Opis3.S_Opis = "";
				tableKaOpisLink110.SyDostaw.Konto_anal_ = 0;
				tableKaOpisLink110.Wymiar.S_Opis = "";
				tableKaOpisLink110.Konstrukcja.S_Opis = "";
				tableKaOpisLink110.Inwent.S_Opis = "";
				tableKaOpisLink110.Wyposaz1.S_Opis = "";
				tableKaOpisLink110.Wyposaz2.S_Opis = "";
				tableKaOpisLink110.DzInw = Dates.InitialDate;
				tableKaOpisLink110.DzPrzec = Dates.InitialDate;
				tableKaOpisLink110.WPPrzedPrzec = 0M;
				tableKaOpisLink110.UDPrzedPrzec = 0M;
				tableKaOpisLink110.DotacNKUPBO.S_Kwota = 0M;
				tableKaOpisLink110.UlgaBO.S_Kwota = 0M;
				tableKaOpisLink110.Pow = 0M;
				tableKaOpisLink110.Kub = 0M;
				tableKaOpisLink110.Pojemnosc = 0M;
				tableKaOpisLink110.Pojazd.Tak_Nie_P = false;
				tableKaOpisLink110.Ubezp.Tak_Nie_P = false;
				tableKaOpisLink110.WskPrzychCa.Tak_Nie_P = false;
				tableKaOpisLink110.WskPrzychCz.Tak_Nie_P = false;
				tableKaOpisLink110.WskRozchCa.Tak_Nie_P = false;
				tableKaOpisLink110.WskRozchCz.Tak_Nie_P = false;
				tableKaOpisLink110.WskPrzeceny.Tak_Nie_P = false;
				tableKaOpisLink110.WskZmianKRST.Tak_Nie_P = false;
				tableKaOpisLink110.WskUlepszenia.Tak_Nie_P = false;
				tableKaOpisLink110.WskWNP.Tak_Nie_P = false;
				tableKaOpisLink110.RokPlanUm.Rok = 0;
				tableKaOpisLink110.MiesPlanUm.Miesiac = 0;
				tableKaOpisLink110.RokFaktUm.Rok = 0;
				tableKaOpisLink110.MiesFaktUm.Miesiac = 0;
				tableKaOpisLink110.RokProd.Rok = 0;
				tableKaOpisLink110.MiesProd.Miesiac = 0;
				tableKaOpisLink110.WskUzywania.Tak_Nie_P = false;
				tableKaOpisLink110.WarUlepszenia.S_Kwota = 0M;
				tableKaOpisLink110.GrNum = "";
				tableKaOpisLink110.NrDok.NR_dokumentu = 0;
				tableKaOpisLink110.Notatki = "";
			}
		}
		// The handlers are attached again only after both records are consistent. Later edits to
		// the linking keys then reload the second record, until Terminate or the next
		// DataInitialize detaches them.
		RegisterUpdateHandlers();
		return true;
	}

	/// <summary>
	/// Passes keys to Przepisz_1 and to the program, when they exist, and ignores what they return.
	/// It returns false every time.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		if (TaskPrzepisz_1 != null)
		{
			TaskPrzepisz_1.ProcessKeys(sendKeyBack);
		}
		if (ProgPlusZapis_kart_BO_PROC != null)
		{
			ProgPlusZapis_kart_BO_PROC.ProcessKeys(sendKeyBack);
		}
		return false;
	}
} /* MAIN */
} /* NAMESPACE */
