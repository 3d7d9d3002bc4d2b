/*
 * Maps one row of the ROB_DokOper_Dzienik table between a data object and SQL. The setters store a
 * column list, sort order and filter, which GetSource bundles into a DataEngine, and a static list
 * lets callers push and pop an alternative source name. Write chooses between Insert and Update by
 * checking whether all six identity values (KRST, NrInw, SyDok, NRDokumentu, SyZak, SyStan) are
 * known; these are the same six columns that form sort key 4. Insert binds every column as a named
 * parameter converted through Storage, then refreshes the identity. CreateTable, Insert and
 * ResetDirty list the same columns in the same order, so a column added to the model has to be
 * added in all three places.
 */
using KMPRuntime.Database;

namespace RalsaDex
{
	public partial class TableROB_DokOper_Dzienik
		: ISqlTable
	{
		#region Helper methods

		
		/// <summary>
		/// Metoda zeruje wartości isDirty dla wszystkich powiązanych danych tabelarycznych, nie powoduje wykonania transakcji SQL.
		/// </summary>
		public virtual void ResetDirty()
		{
			// Most columns live in wrapper objects, and each wrapper's own flag is cleared here.
			// Every wrapper member (Rok, Mies, SyDok and the rest) must therefore be non-null when
			// this runs. Otherwise a NullReferenceException stops the reset partway, with the
			// earlier flags already cleared.
			Rok.isDirty_Rok = false;
			Mies.isDirty_Miesiac = false;
			SyDok.isDirty_SY_dokumentu_Z = false;
			// GrDok, GrpNum, the five date columns, MiesSezon, P1ok and P2ok are plain fields of
			// this class, so their flags sit on this object rather than on a wrapper.
			isDirty_GrDok = false;
			SyOper.isDirty_SySlownik = false;
			NRDokumentu.isDirty_NR_dokumentu = false;
			isDirty_GrpNum = false;
			RokS.isDirty_Rok = false;
			isDirty_DzSyst = false;
			isDirty_DzWyst = false;
			isDirty_DzReal = false;
			isDirty_DzEksl = false;
			isDirty_DzZakup = false;
			KRST.isDirty_KRST = false;
			DSP.isDirty_DSP = false;
			NrInw.isDirty_S_Indeks = false;
			Nazwa.isDirty_NZ_asortymentu = false;
			SyZak.isDirty_SY_zakladu_Z = false;
			SyStan.isDirty_Konto_anal_ = false;
			SyMod.isDirty_Konto_anal_ = false;
			LiczUmAm.isDirty_S_Wsk_nalicz_amort_ = false;
			RachBilPod.isDirty_S_Amort_podat_bilan_ = false;
			MetodaBil.isDirty_S_Metoda_amortyzacji = false;
			MetodaPod.isDirty_S_Metoda_amortyzacji = false;
			StopaUstBil.isDirty_Tak_Nie_P = false;
			StopaUstPod.isDirty_Tak_Nie_P = false;
			StopaBil.isDirty_S_Procent = false;
			StopaPod.isDirty_S_Procent = false;
			WspPodwBil.isDirty_S_Procent = false;
			WspPodwPod.isDirty_S_Procent = false;
			WspSkupNkup.isDirty_S_Procent = false;
			OdpisBmcBil.isDirty_Tak_Nie_P = false;
			OdpisBpcPod.isDirty_Tak_Nie_P = false;
			BlokadaBil.isDirty_Tak_Nie_P = false;
			BlokadaPod.isDirty_Tak_Nie_P = false;
			Sezon.isDirty_Tak_Nie_P = false;
			isDirty_MiesSezon = false;
			OdpisBil.isDirty_S_Kwota = false;
			OdpisPod.isDirty_S_Kwota = false;
			WPBrutto.isDirty_S_Kwota = false;
			UmPrzych.isDirty_S_Kwota = false;
			UmRozch.isDirty_S_Kwota = false;
			UmBiez.isDirty_S_Kwota = false;
			UmKor.isDirty_S_Kwota = false;
			UmNarast.isDirty_S_Kwota = false;
			AmBilBiez.isDirty_S_Kwota = false;
			AmBilKor.isDirty_S_Kwota = false;
			AmPodBiez.isDirty_S_Kwota = false;
			AmPodKor.isDirty_S_Kwota = false;
			AmNKUP.isDirty_S_Kwota = false;
			DotacjaNKUP.isDirty_S_Kwota = false;
			UlgaInw.isDirty_S_Kwota = false;
			WarUlepsz.isDirty_S_Kwota = false;
			SyRoMaj.isDirty_SySlownik = false;
			SyGrRoMaj.isDirty_SySlownik = false;
			SyGoWy.isDirty_SySlownik = false;
			SyDotac.isDirty_SySlownik = false;
			SyRodzDz.isDirty_SySlownik = false;
			SyRodzWNP.isDirty_SySlownik = false;
			SyGrWNP.isDirty_SySlownik = false;
			SyTyp.isDirty_SySlownik = false;
			SyDostaw.isDirty_Konto_anal_ = false;
			WskPrzychCa.isDirty_Tak_Nie_P = false;
			WskPrzychCz.isDirty_Tak_Nie_P = false;
			WskRozchCa.isDirty_Tak_Nie_P = false;
			WskRozchCz.isDirty_Tak_Nie_P = false;
			WskPrzerzutu.isDirty_Tak_Nie_P = false;
			WskLaczenia.isDirty_Tak_Nie_P = false;
			WskPodzialu.isDirty_Tak_Nie_P = false;
			WskZmianKRST.isDirty_Tak_Nie_P = false;
			WskUzywania.isDirty_Tak_Nie_P = false;
			WskUlepszania.isDirty_Tak_Nie_P = false;
			WskWNP.isDirty_Tak_Nie_P = false;
			WskModOdpisu.isDirty_Tak_Nie_P = false;
			RokProd.isDirty_Rok = false;
			MiesProd.isDirty_Miesiac = false;
			NrFabr.isDirty_NrFabr = false;
			Tresc1.isDirty_NrFabr = false;
			Tresc2.isDirty_NrFabr = false;
			LpDz.isDirty_Nr_kolejny = false;
			PartKRST.isDirty_KRST = false;
			PartDSP.isDirty_DSP = false;
			PartNrInw.isDirty_S_Indeks = false;
			PartSyZak.isDirty_SY_zakladu_Z = false;
			PartSyStan.isDirty_Konto_anal_ = false;
			PartSyMod.isDirty_Konto_anal_ = false;
			IloCzSklad.isDirty_NrCzSkl = false;
			PrzeTran.isDirty_Tak_Nie_P = false;
			Koment.isDirty_Tresc = false;
			isDirty_P1ok = false;
			isDirty_P2ok = false;
			RokDot.isDirty_Rok = false;
			McDot.isDirty_Miesiac = false;
		}
		
		/// <summary>
		/// Metoda pozwala na tymczasową zmianę ścieżki do zasobu danych (ROB_DokOper_Dzienik)
		/// </summary>
		/// <param name="source"></param>
		public static void SetSource(string source)
		{ 
			// tempSourceName is static, so the pushed name is shared by every instance of this
			// class, not just the caller's object. Entries accumulate: calling SetSource twice
			// before one ResetSource leaves the first pushed name still in the list.
			tempSourceName.Add(source);
		}

		/// <summary>
		/// Metoda pozwala zresetować wcześniej zmodyfikowaną ścieżkę do zasobu danych
		/// </summary>
		public static void ResetSource()
		{
			// Removes only the most recently pushed entry, so nested SetSource calls are undone in
			// reverse order. When nothing has been pushed the index computed here is -1, so each
			// call needs an earlier matching SetSource.
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}
		/// <summary>
		/// Metoda do ustawienia kolumn, w których przypadku N/A określa wszystkie kolumny
		/// </summary>
		/// <param name="fields"></param>
		public virtual void SetFields(string fields)
		{ 
			// The value is read only when GetSource builds its DataEngine, so it must be set
			// before that call. Engines built earlier keep the string they were given, because
			// strings are immutable and only this field is reassigned.
			this.fields = fields;
		}
		
		
		
		/// <summary>
		/// Metoda do ustawienia sortowania, w przypadku N/A określa nieokreślone sortowanie.
		/// </summary>
		/// <param name="order"></param>
		public virtual void SetOrder(string order)
		{ 
			// Like the column list, the order string only affects later GetSource calls. GetKey
			// returns column lists suited to it, for example GetKey(1, true) gives "SyDok,
			// NRDokumentu".
			this.order = order;
		}
		
		/// <summary>
		/// Metoda pozwala na ustawienie filtrów, które będą użyte przy czytaniu danych.
		/// </summary>
		/// <param name="whereFilter"></param>
		public virtual void SetWhereFilter(string whereFilter)
		{ 
			// Stored exactly as given and passed unchanged to DataEngine by GetSource. Calling it
			// again replaces the previous filter rather than combining with it.
			this.whereFilter = whereFilter;
		}
		
		/// <summary>
		/// Zwraca Engine SQL umożliwiający nawiązanie połączenia z tabelą ROB_DokOper_Dzienik, wszystkimi filtrami oraz sortowaniem.
		/// </summary>
		/// <returns></returns>
		public virtual DataEngine GetSource()
		{
			// A new engine is built on every call from the current databaseName, fields,
			// SQLSafeSourceName, whereFilter and order. Setter changes made after this call
			// therefore show up only in engines created later.
			DataEngine source = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			
			return source;
		}

		/// <summary>
		/// Zwraca liczbę określającą ilość istniejących kluczy.
		/// </summary>
		/// <returns></returns>
		public virtual int KeyCount()
		{
			// Must agree with GetKey, where the numbers 1 to 4 each select their own column list.
			// Raising this count without adding a matching branch there would make the new number
			// fall back to key 4's columns.
			return 4;
		}

		/// <summary>
		/// Zwraca ciąg string odpowiadający parametrom klucza sortującego w odpowiedniej kolejności (SQL safe, nie używa warunków where). Argument keyNumber określa, który klucz będzie wykorzystany, a argument normalOrder określa czy sortowanie ma zgodnie z tym zdefiniowanym (true) czy odwrotnie niż tutaj (false).
		/// </summary>
		/// <returns></returns>
		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			// Every key ends its list with SyDok and NRDokumentu, and keys 2 and 3 prefix them
			// with more columns. Reversing the direction appends DESC to every column; for
			// example, GetKey(2, false) returns "SyZak DESC, SyDok DESC, NRDokumentu DESC".
			if(keyNumber == 1)
			{
			if(normalOrder)
			{
				return @"SyDok, NRDokumentu";
			}
			else
			{
				return @"SyDok DESC, NRDokumentu DESC";
			}
			}
			else if(keyNumber == 2)
			{
			if(normalOrder)
			{
				return @"SyZak, SyDok, NRDokumentu";
			}
			else
			{
				return @"SyZak DESC, SyDok DESC, NRDokumentu DESC";
			}
			}
			else if(keyNumber == 3)
			{
			if(normalOrder)
			{
				return @"SyZak, SyStan, SyDok, NRDokumentu";
			}
			else
			{
				return @"SyZak DESC, SyStan DESC, SyDok DESC, NRDokumentu DESC";
			}
			}
			else if(keyNumber == 4)
			{
			// Key 4 contains exactly the six columns checked by HasIdentity, so sorting by it
			// orders rows by their full identity.
			if(normalOrder)
			{
				return @"KRST, NrInw, SyDok, NRDokumentu, SyZak, SyStan";
			}
			else
			{
				return @"KRST DESC, NrInw DESC, SyDok DESC, NRDokumentu DESC, SyZak DESC, SyStan DESC";
			}
			}
			else
			{
			// Any other number, including 0, negatives and values above KeyCount, silently gets
			// key 4's columns instead of an error.
			if(normalOrder)
			{
				return @"KRST, NrInw, SyDok, NRDokumentu, SyZak, SyStan";
			}
			else
			{
				return @"KRST DESC, NrInw DESC, SyDok DESC, NRDokumentu DESC, SyZak DESC, SyStan DESC";
			}
			}
		}

		/// <summary>
		/// Tworzy tabelę definiując kolumny zgodnie z modelem, o ile tabela o tej nazwie jeszcze nie istnieje. Tabela nie posiada indeksów.
		/// </summary>
		public virtual void CreateTable()
		{
			string db = databaseName;
			// The existence check matches SourceName against TABLE_NAME only, with no schema,
			// while the CREATE uses SQLSafeSourceName. An existing table with that name is left as
			// it is, even if its columns differ from this list. Every column is NOT NULL, so
			// Insert must bind a value for each one. Columns filled from S_Procent are
			// decimal(9,6), allowing three integer digits and six decimals. Columns filled from
			// S_Kwota are decimal(11,2), allowing nine integer digits and two decimals.
			DataEngine engine = new DataEngine(db, @"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + SourceName + @"') CREATE TABLE " + SQLSafeSourceName + @" (Rok int not null, Mies int not null, SyDok varchar(3) not null, GrDok varchar(3) not null, SyOper varchar(6) not null, NRDokumentu int not null, GrpNum varchar(3) not null, RokS int not null, DzSyst datetime not null, DzWyst datetime not null, DzReal datetime not null, DzEksl datetime not null, DzZakup datetime not null, KRST int not null, DSP varchar(4) not null, NrInw varchar(10) not null, Nazwa varchar(40) not null, SyZak int not null, SyStan int not null, SyMod int not null, LiczUmAm varchar(2) not null, RachBilPod varchar(1) not null, MetodaBil varchar(2) not null, MetodaPod varchar(2) not null, StopaUstBil bit not null, StopaUstPod bit not null, StopaBil decimal(9,6) not null, StopaPod decimal(9,6) not null, WspPodwBil decimal(9,6) not null, WspPodwPod decimal(9,6) not null, WspSkupNkup decimal(9,6) not null, OdpisBmcBil bit not null, OdpisBpcPod bit not null, BlokadaBil bit not null, BlokadaPod bit not null, Sezon bit not null, MiesSezon varchar(12) not null, OdpisBil decimal(11,2) not null, OdpisPod decimal(11,2) not null, WPBrutto decimal(11,2) not null, UmPrzych decimal(11,2) not null, UmRozch decimal(11,2) not null, UmBiez decimal(11,2) not null, UmKor decimal(11,2) not null, UmNarast decimal(11,2) not null, AmBilBiez decimal(11,2) not null, AmBilKor decimal(11,2) not null, AmPodBiez decimal(11,2) not null, AmPodKor decimal(11,2) not null, AmNKUP decimal(11,2) not null, DotacjaNKUP decimal(11,2) not null, UlgaInw decimal(11,2) not null, WarUlepsz decimal(11,2) not null, SyRoMaj varchar(6) not null, SyGrRoMaj varchar(6) not null, SyGoWy varchar(6) not null, SyDotac varchar(6) not null, SyRodzDz varchar(6) not null, SyRodzWNP varchar(6) not null, SyGrWNP varchar(6) not null, SyTyp varchar(6) not null, SyDostaw int not null, WskPrzychCa bit not null, WskPrzychCz bit not null, WskRozchCa bit not null, WskRozchCz bit not null, WskPrzerzutu bit not null, WskLaczenia bit not null, WskPodzialu bit not null, WskZmianKRST bit not null, WskUzywania bit not null, WskUlepszania bit not null, WskWNP bit not null, WskModOdpisu bit not null, RokProd int not null, MiesProd int not null, NrFabr varchar(20) not null, Tresc1 varchar(20) not null, Tresc2 varchar(20) not null, LpDz int not null, PartKRST int not null, PartDSP varchar(4) not null, PartNrInw varchar(10) not null, PartSyZak int not null, PartSyStan int not null, PartSyMod int not null, IloCzSklad int not null, PrzeTran bit not null, Koment varchar(30) not null, P1ok bit not null, P2ok bit not null, RokDot int not null, McDot int not null)");

			// The check and the CREATE are one string, so they are sent as a single batch on this
			// call.
			engine.Execute();
		}
		#endregion

		#region Database routines		
		/// <summary>
		/// Metoda zwraca wartość prawda, jeżeli wiersz nie posiada wyznaczonych wszystkich wartości identyfikujących - oznacza to, że wykonana zostanie transakcja `Insert` - wstawianie nowego wiersza w tabeli. Jeżeli wszystkie wartości identyfikujące wiersz zostały wyznaczone, zwracana jest wartość fałsz.
		/// </summary>
		public virtual bool HasIdentity()
		{
			// A single null among the six is enough. For example, with identityKRST set but
			// identityNrInw still null, the result is true and Write takes the Insert path.
			return (
				identityKRST == null ||
				identityNrInw == null ||
				identitySyDok == null ||
				identityNRDokumentu == null ||
				identitySyZak == null ||
				identitySyStan == null
			);
		}
		
		/// <summary>
		/// Metoda zapisuje wiersz do bazy danych: jeżeli dla bieżącego wiersza nie zostały wyznaczone wartości identyfikujące (patrz `HasIdentity`), wykonywane jest zapisanie wiersza do tabeli jako nowy wiersz (patrz `Insert`). W przeciwnym razie zostanie wykonane nadpisanie danego wiersza w tabeli (patrz `Update`)
		/// </summary>
		public virtual void Write()
		{
			// No other check is made. A row whose identity was never loaded or refreshed is
			// inserted again, even if an equal row already exists in the table.
			if(HasIdentity())
			{
				Insert();
			}
			else
			{
				Update();
			}
		}

		/// <summary>
		/// Metoda wykonuje zapisanie wiersza do bazy danych oraz powoduje wyznaczenie unikalnej wartości Id.
		/// </summary>
		public virtual void Insert()
		{
			// Each VALUES placeholder is the column name with an @ prefix. Each AddKnown below
			// binds one of them by the same name without the @. A renamed or added column
			// therefore needs a matching change in the column list, the placeholder and the
			// AddKnown call. The trailing SELECT SCOPE_IDENTITY() runs in the same batch.
			DataEngine sql = new DataEngine(databaseName, @"INSERT INTO " + SQLSafeSourceName + @" (Rok, Mies, SyDok, GrDok, SyOper, NRDokumentu, GrpNum, RokS, DzSyst, DzWyst, DzReal, DzEksl, DzZakup, KRST, DSP, NrInw, Nazwa, SyZak, SyStan, SyMod, LiczUmAm, RachBilPod, MetodaBil, MetodaPod, StopaUstBil, StopaUstPod, StopaBil, StopaPod, WspPodwBil, WspPodwPod, WspSkupNkup, OdpisBmcBil, OdpisBpcPod, BlokadaBil, BlokadaPod, Sezon, MiesSezon, OdpisBil, OdpisPod, WPBrutto, UmPrzych, UmRozch, UmBiez, UmKor, UmNarast, AmBilBiez, AmBilKor, AmPodBiez, AmPodKor, AmNKUP, DotacjaNKUP, UlgaInw, WarUlepsz, SyRoMaj, SyGrRoMaj, SyGoWy, SyDotac, SyRodzDz, SyRodzWNP, SyGrWNP, SyTyp, SyDostaw, WskPrzychCa, WskPrzychCz, WskRozchCa, WskRozchCz, WskPrzerzutu, WskLaczenia, WskPodzialu, WskZmianKRST, WskUzywania, WskUlepszania, WskWNP, WskModOdpisu, RokProd, MiesProd, NrFabr, Tresc1, Tresc2, LpDz, PartKRST, PartDSP, PartNrInw, PartSyZak, PartSyStan, PartSyMod, IloCzSklad, PrzeTran, Koment, P1ok, P2ok, RokDot, McDot) VALUES (@Rok, @Mies, @SyDok, @GrDok, @SyOper, @NRDokumentu, @GrpNum, @RokS, @DzSyst, @DzWyst, @DzReal, @DzEksl, @DzZakup, @KRST, @DSP, @NrInw, @Nazwa, @SyZak, @SyStan, @SyMod, @LiczUmAm, @RachBilPod, @MetodaBil, @MetodaPod, @StopaUstBil, @StopaUstPod, @StopaBil, @StopaPod, @WspPodwBil, @WspPodwPod, @WspSkupNkup, @OdpisBmcBil, @OdpisBpcPod, @BlokadaBil, @BlokadaPod, @Sezon, @MiesSezon, @OdpisBil, @OdpisPod, @WPBrutto, @UmPrzych, @UmRozch, @UmBiez, @UmKor, @UmNarast, @AmBilBiez, @AmBilKor, @AmPodBiez, @AmPodKor, @AmNKUP, @DotacjaNKUP, @UlgaInw, @WarUlepsz, @SyRoMaj, @SyGrRoMaj, @SyGoWy, @SyDotac, @SyRodzDz, @SyRodzWNP, @SyGrWNP, @SyTyp, @SyDostaw, @WskPrzychCa, @WskPrzychCz, @WskRozchCa, @WskRozchCz, @WskPrzerzutu, @WskLaczenia, @WskPodzialu, @WskZmianKRST, @WskUzywania, @WskUlepszania, @WskWNP, @WskModOdpisu, @RokProd, @MiesProd, @NrFabr, @Tresc1, @Tresc2, @LpDz, @PartKRST, @PartDSP, @PartNrInw, @PartSyZak, @PartSyStan, @PartSyMod, @IloCzSklad, @PrzeTran, @Koment, @P1ok, @P2ok, @RokDot, @McDot); SELECT SCOPE_IDENTITY();");
			
			// Numeric values (years, months, integer codes and decimals) are bound straight from
			// the wrapper properties. Only strings, dates and booleans go through a Storage
			// conversion first.
			sql.AddKnown("Rok", Rok.Rok);
			sql.AddKnown("Mies", Mies.Miesiac);
			// Several string columns are narrow: SyDok and GrDok are varchar(3) and SyOper is
			// varchar(6). This method does not shorten text to those lengths itself.
			sql.AddKnown("SyDok", Storage.StringToDbString(SyDok.SY_dokumentu_Z));
			sql.AddKnown("GrDok", Storage.StringToDbString(GrDok));
			sql.AddKnown("SyOper", Storage.StringToDbString(SyOper.SySlownik));
			sql.AddKnown("NRDokumentu", NRDokumentu.NR_dokumentu);
			sql.AddKnown("GrpNum", Storage.StringToDbString(GrpNum));
			sql.AddKnown("RokS", RokS.Rok);
			sql.AddKnown("DzSyst", Storage.DateToDbDate(DzSyst));
			sql.AddKnown("DzWyst", Storage.DateToDbDate(DzWyst));
			sql.AddKnown("DzReal", Storage.DateToDbDate(DzReal));
			sql.AddKnown("DzEksl", Storage.DateToDbDate(DzEksl));
			sql.AddKnown("DzZakup", Storage.DateToDbDate(DzZakup));
			sql.AddKnown("KRST", KRST.KRST);
			sql.AddKnown("DSP", Storage.StringToDbString(DSP.DSP));
			sql.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks));
			sql.AddKnown("Nazwa", Storage.StringToDbString(Nazwa.NZ_asortymentu));
			sql.AddKnown("SyZak", SyZak.SY_zakladu_Z);
			sql.AddKnown("SyStan", SyStan.Konto_anal_);
			sql.AddKnown("SyMod", SyMod.Konto_anal_);
			sql.AddKnown("LiczUmAm", Storage.StringToDbString(LiczUmAm.S_Wsk_nalicz_amort_));
			sql.AddKnown("RachBilPod", Storage.StringToDbString(RachBilPod.S_Amort_podat_bilan_));
			sql.AddKnown("MetodaBil", Storage.StringToDbString(MetodaBil.S_Metoda_amortyzacji));
			sql.AddKnown("MetodaPod", Storage.StringToDbString(MetodaPod.S_Metoda_amortyzacji));
			// Boolean properties are turned into bit values through Storage.BooleanToDbBit,
			// matching the bit columns defined in CreateTable.
			sql.AddKnown("StopaUstBil", Storage.BooleanToDbBit(StopaUstBil.Tak_Nie_P));
			sql.AddKnown("StopaUstPod", Storage.BooleanToDbBit(StopaUstPod.Tak_Nie_P));
			// S_Procent values go into decimal(9,6) columns, so a value such as 12.5 fits, while a
			// value with four or more digits before the point does not.
			sql.AddKnown("StopaBil", StopaBil.S_Procent);
			sql.AddKnown("StopaPod", StopaPod.S_Procent);
			sql.AddKnown("WspPodwBil", WspPodwBil.S_Procent);
			sql.AddKnown("WspPodwPod", WspPodwPod.S_Procent);
			sql.AddKnown("WspSkupNkup", WspSkupNkup.S_Procent);
			sql.AddKnown("OdpisBmcBil", Storage.BooleanToDbBit(OdpisBmcBil.Tak_Nie_P));
			sql.AddKnown("OdpisBpcPod", Storage.BooleanToDbBit(OdpisBpcPod.Tak_Nie_P));
			sql.AddKnown("BlokadaBil", Storage.BooleanToDbBit(BlokadaBil.Tak_Nie_P));
			sql.AddKnown("BlokadaPod", Storage.BooleanToDbBit(BlokadaPod.Tak_Nie_P));
			sql.AddKnown("Sezon", Storage.BooleanToDbBit(Sezon.Tak_Nie_P));
			sql.AddKnown("MiesSezon", Storage.StringToDbString(MiesSezon));
			sql.AddKnown("OdpisBil", OdpisBil.S_Kwota);
			sql.AddKnown("OdpisPod", OdpisPod.S_Kwota);
			sql.AddKnown("WPBrutto", WPBrutto.S_Kwota);
			sql.AddKnown("UmPrzych", UmPrzych.S_Kwota);
			sql.AddKnown("UmRozch", UmRozch.S_Kwota);
			sql.AddKnown("UmBiez", UmBiez.S_Kwota);
			sql.AddKnown("UmKor", UmKor.S_Kwota);
			sql.AddKnown("UmNarast", UmNarast.S_Kwota);
			sql.AddKnown("AmBilBiez", AmBilBiez.S_Kwota);
			sql.AddKnown("AmBilKor", AmBilKor.S_Kwota);
			sql.AddKnown("AmPodBiez", AmPodBiez.S_Kwota);
			sql.AddKnown("AmPodKor", AmPodKor.S_Kwota);
			sql.AddKnown("AmNKUP", AmNKUP.S_Kwota);
			sql.AddKnown("DotacjaNKUP", DotacjaNKUP.S_Kwota);
			sql.AddKnown("UlgaInw", UlgaInw.S_Kwota);
			sql.AddKnown("WarUlepsz", WarUlepsz.S_Kwota);
			sql.AddKnown("SyRoMaj", Storage.StringToDbString(SyRoMaj.SySlownik));
			sql.AddKnown("SyGrRoMaj", Storage.StringToDbString(SyGrRoMaj.SySlownik));
			sql.AddKnown("SyGoWy", Storage.StringToDbString(SyGoWy.SySlownik));
			sql.AddKnown("SyDotac", Storage.StringToDbString(SyDotac.SySlownik));
			sql.AddKnown("SyRodzDz", Storage.StringToDbString(SyRodzDz.SySlownik));
			sql.AddKnown("SyRodzWNP", Storage.StringToDbString(SyRodzWNP.SySlownik));
			sql.AddKnown("SyGrWNP", Storage.StringToDbString(SyGrWNP.SySlownik));
			sql.AddKnown("SyTyp", Storage.StringToDbString(SyTyp.SySlownik));
			sql.AddKnown("SyDostaw", SyDostaw.Konto_anal_);
			sql.AddKnown("WskPrzychCa", Storage.BooleanToDbBit(WskPrzychCa.Tak_Nie_P));
			sql.AddKnown("WskPrzychCz", Storage.BooleanToDbBit(WskPrzychCz.Tak_Nie_P));
			sql.AddKnown("WskRozchCa", Storage.BooleanToDbBit(WskRozchCa.Tak_Nie_P));
			sql.AddKnown("WskRozchCz", Storage.BooleanToDbBit(WskRozchCz.Tak_Nie_P));
			sql.AddKnown("WskPrzerzutu", Storage.BooleanToDbBit(WskPrzerzutu.Tak_Nie_P));
			sql.AddKnown("WskLaczenia", Storage.BooleanToDbBit(WskLaczenia.Tak_Nie_P));
			sql.AddKnown("WskPodzialu", Storage.BooleanToDbBit(WskPodzialu.Tak_Nie_P));
			sql.AddKnown("WskZmianKRST", Storage.BooleanToDbBit(WskZmianKRST.Tak_Nie_P));
			sql.AddKnown("WskUzywania", Storage.BooleanToDbBit(WskUzywania.Tak_Nie_P));
			sql.AddKnown("WskUlepszania", Storage.BooleanToDbBit(WskUlepszania.Tak_Nie_P));
			sql.AddKnown("WskWNP", Storage.BooleanToDbBit(WskWNP.Tak_Nie_P));
			sql.AddKnown("WskModOdpisu", Storage.BooleanToDbBit(WskModOdpisu.Tak_Nie_P));
			sql.AddKnown("RokProd", RokProd.Rok);
			sql.AddKnown("MiesProd", MiesProd.Miesiac);
			sql.AddKnown("NrFabr", Storage.StringToDbString(NrFabr.NrFabr));
			// Tresc1 and Tresc2 are read through the same NrFabr property as the NrFabr column,
			// each from its own wrapper object. Like NrFabr, they map to varchar(20) columns.
			sql.AddKnown("Tresc1", Storage.StringToDbString(Tresc1.NrFabr));
			sql.AddKnown("Tresc2", Storage.StringToDbString(Tresc2.NrFabr));
			sql.AddKnown("LpDz", LpDz.Nr_kolejny);
			sql.AddKnown("PartKRST", PartKRST.KRST);
			sql.AddKnown("PartDSP", Storage.StringToDbString(PartDSP.DSP));
			sql.AddKnown("PartNrInw", Storage.StringToDbString(PartNrInw.S_Indeks));
			sql.AddKnown("PartSyZak", PartSyZak.SY_zakladu_Z);
			sql.AddKnown("PartSyStan", PartSyStan.Konto_anal_);
			sql.AddKnown("PartSyMod", PartSyMod.Konto_anal_);
			sql.AddKnown("IloCzSklad", IloCzSklad.NrCzSkl);
			sql.AddKnown("PrzeTran", Storage.BooleanToDbBit(PrzeTran.Tak_Nie_P));
			sql.AddKnown("Koment", Storage.StringToDbString(Koment.Tresc));
			// P1ok and P2ok are plain bool fields of this class rather than wrappers, so they go
			// to the converter directly.
			sql.AddKnown("P1ok", Storage.BooleanToDbBit(P1ok));
			sql.AddKnown("P2ok", Storage.BooleanToDbBit(P2ok));
			sql.AddKnown("RokDot", RokDot.Rok);
			sql.AddKnown("McDot", McDot.Miesiac);
			

			// InitSource is called only after every AddKnown, so the engine holds the full
			// parameter set when it runs.
			sql.InitSource();
			// UpdateIdentity runs after the insert has been sent. If it fills all six identity
			// values, HasIdentity then returns false and the next Write on this object takes the
			// Update path.
			UpdateIdentity();
		}
		#endregion
	}
}
