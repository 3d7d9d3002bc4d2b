/*
 * Holds access-right names as public static strings, one per field. Most values start with a group
 * prefix such as "FK:", "FKM:", "KASA:" or "ST:", and a few have no prefix. The class keeps no
 * instance state, so code reads the fields through the type. The fields are neither const nor
 * readonly, so each read happens at run time and any code can assign a new value, which then holds
 * for the whole process.
 */
using KMPRuntime.Lang;
using KMPRuntime.Flow;
namespace ZenteNor.Const
{
public class AccessRights
{
	/// <summary>
	/// Public and empty; every member is static, so an instance carries nothing and is not needed
	/// to read the names.
	/// </summary>
	public AccessRights()
	{
	}
    /// <summary>
    /// Here the value is "INFRA" and the field name is something else, so a search by the value
    /// text will not find the field that holds it.
    /// </summary>
    public static string WOBNIAR = "INFRA";
    /// <summary>
    /// These four values, like the one above, have no group prefix, unlike the "FK:" entries that
    /// follow.
    /// </summary>
    public static string FKB = "PROGRAM FK-B";
    public static string KASA = "PROGRAM KASA";
    public static string FAKTCEF = "Zakup i sprzedaz w Cefarmie";
    public static string KASJER = "Kasjer";
    /// <summary>
    /// MONITOR and MONITOR1 have no FK_ in their names, yet their values start with "FK:", so by
    /// value they belong to the FK group.
    /// </summary>
    public static string MONITOR = "FK: Monitor";
    public static string MONITOR1 = "FK: Monitor 1";
    /// <summary>
    /// From here up to the KASA entries, each field name starts with FK_ and each value starts with
    /// the matching "FK:".
    /// </summary>
    public static string FK_KSIEG = "FK: Ksiegowanie";
    public static string FK_TPK = "FK: Plan kont, analityki, rej.";
    public static string FK_URZAD = "FK: Def. urzadzen";
    public static string FK_AUTOSCH = "FK: Auto dek,Schemat,RD Dok";
    public static string FK_EWKSIBD = "FK: Ewidencja ksie. bez def.";
    public static string FK_EWKSID = "FK: Ewidencja ksiegowa def.";
    public static string FK_ZMTRESC = "FK: Zmiana tresci w dekrecie";
    /// <summary>
    /// FK_EWVATBD and FK_EWVATD differ by two letters in the name, while their values differ by a
    /// whole phrase.
    /// </summary>
    public static string FK_EWVATBD = "FK: Ewidencja VAT def.i uzgad.";
    public static string FK_EWVATD = "FK: Ewidencja VAT";
    public static string FK_DODUBD = "FK: Dodatkowe urzadz. bez def";
    public static string FK_DODUD = "FK: Dodatkowe urzadz. def";
    public static string FK_ROZANKA = "FK: Rozrach-Analizy, Kartoteki";
    public static string FK_ROZDOK = "FK: Rozrach-Dokumenty";
    public static string FK_ROZUZ = "FK: Rozrach-Uzgodnienia";
    public static string FK_ZAMOKR = "FK: Zamkniacia okresow";
    public static string FK_ADMIN = "FK: Administrator systemu";
    public static string FK_ADMININ = "FK: Administrator INFRA";
    public static string FK_PRZEL = "FK: Przelew";
    /// <summary>
    /// FK_IMPORT, FK_IMPORTN and FK_IMPORTA share a name stem but have different values, so the
    /// stem alone does not show which right a check reads.
    /// </summary>
    public static string FK_IMPORT = "FK: STARY Import dekretow TXT";
    public static string FK_IMPEXP = "FK: Import/Export INDYWID.";
    public static string FK_IMRTARD = "FK: Import Rdek,Tpk,Anal,RodzD";
    public static string FK_KOMPENS = "FK: Kompensaty";
    public static string FK_KOMPPAR = "FK: Kompensaty parametry";
    public static string FK_GPKDEF = "FK: Generator PK definicje";
    public static string FK_GPKWYK = "FK: Generator PK wykonanie";
    public static string FK_EXPSPR = "FK: Export do sprawozdan";
    public static string FK_AKSIEG = "FK: Automatyczne wyksiegowanie";
    public static string FK_GENDEK = "FK: Dok.obce generator MENU";
    public static string FK_DOBCES = "FK: Dek.obce Schemat/Konw/rej";
    public static string FK_DOBCEP = "FK: Dek.obce Parametr globalne";
    public static string FK_DOBCEC = "FK: Dek.obce Parametr cechy";
    public static string FK_DOBCWP = "FK: Dek.obce Wycofanie partii";
    public static string FK_DOBMDO = "FK: Dek.obce Modyfikacja dok.";
    public static string FK_DOKAPLA = "FK: Dek.obce Kadry-Place";
    public static string FK_DOKASUJ = "FK: Dek.obce Kasowanie calosc";
    public static string FK_IMPORTN = "FK: IMPORT/EXPORT MENU";
    public static string FK_IMPORTA = "FK: Import analityk";
    public static string FK_EXPTXT = "FK: Eksport do formatu TXT";
    public static string FK_OBCEZAP = "FK: Export zaplat I_DOD_DOK";
    public static string FK_MONITP = "FK: Monitor P";
    public static string FK_IKASUJ = "FK: Auto kasowanie baz";
    public static string FK_INFOR = "FK: Informatyk";
    public static string FK_FORMATD = "FK: Format numerow dowodow";
    public static string FK_UDOWOD = "FK: Upr.do dow. adm";
    /// <summary>
    /// KASA_SUBOD starts a short run of values that begin with "KASA:".
    /// </summary>
    public static string KASA_SUBOD = "KASA: Kasa subs <-> oddzial";
    /// <summary>
    /// The name starts with FK_ but the value starts with "KASA:", so grouping by name and grouping
    /// by value place this entry differently.
    /// </summary>
    public static string FK_KASA = "KASA: Dekretacja kasy";
    public static string KASA_FILIA = "KASA: Filia-bez ksiegowania";
    public static string KASA_JM = "KASA: Centrala pobranie KASY";
    public static string KASA_POTWP = "KASA: Potwierdzenie wplat";
    public static string FK_CEFBOPO = "FK: Garvafen B OPOLE";
    public static string FK_REMOP = "FK: IXDARO Opole";
    public static string FK_WPECOP = "FK: Drarevik OPOLE";
    public static string FK_PZZBRZE = "FK: ZALDEREX Brzeg";
    public static string FK_SYDADOR = "FK: Sydador";
    public static string FK_ZALVIVEL = "FK: ZALVIVEL WARSZAWA";
    public static string FK_OHARTW = "FK: ODZ.ZALVIVEL";
    public static string FK_BOTMW = "FK: EVVATO WARSZAWA";
    public static string FK_1VAT = "FK: 1%VAT";
    /// <summary>
    /// These values start with "FKM:". That text does not begin with "FK:", because the fourth
    /// character is M rather than a colon, so a prefix test for "FK:" leaves them out.
    /// </summary>
    public static string FKM_TPK = "FKM: Plan kont";
    public static string FKM_SLANAL = "FKM: Slownik analityk";
    public static string FKM_GRANAL = "FKM: Grupy analityk";
    public static string FKM_GRPOKO = "FKM: Gr. podzialu kontrahentow";
    public static string FKM_SLMAWK = "FKM: Slownik masek wyb.kontrah";
    public static string FKM_KODODU = "FKM: Konta dod. zdarzenia";
    public static string FKM_DODURZ = "FKM: Dodatkowe zdarzenia";
    public static string FKM_GRDODU = "FKM: Grupy dodat. zdarzen";
    public static string FKM_SLMAUR = "FKM: Slownik masek zdarzen";
    public static string FKM_GRMAUR = "FKM: Grupy masek zdarzen";
    public static string FKM_REJEST = "FKM: Wykaz rejestrow";
    public static string FKM_RDOROZ = "FKM: Rodz. dok. rozrach.";
    public static string FKM_AUTDEK = "FKM: Automatyczne dekrety";
    public static string FKM_SCHEKS = "FKM: Schematy ksiegowan";
    public static string FKM_TRESC = "FKM: Monitor tresci";
    /// <summary>
    /// After the FKM block the FK_ entries start again, so the FK group is not one continuous run
    /// in the class.
    /// </summary>
    public static string FK_K400MA = "FK: Ksiegowanie 400 MA";
    public static string FK_ZMMCA = "FK: Zmiana m-ca obrachunkowego";
    public static string FK_PRZDOW = "FK: Przekazanie dowodu operat.";
    public static string FK_EXPZAPL = "FK: Export zaplat";
    public static string FK_RESET = "FK: Pobranie dek. z TS Reset";
    public static string FK_ARCHIW = "FK: Archiwum";
    public static string FK_OBSWADM = "FK: Obsluga wydrukow ADM";
    public static string FK_INFOKTH = "FK: Informacje o kontrahencie";
    /// <summary>
    /// Unlike the other "KASA:" values, this one has no space after the colon.
    /// </summary>
    public static string KASA_WYBOR = "KASA:Wybor kasy";
    public static string FK_DOPDEK = "FK: Dop.DEKVAT/TABELA wg.kont";
    public static string FK_DECVAT = "FK: Decyzyjna kwalifik.MENU";
    public static string FK_VATAUT = "FK: Automat dec.kwalf.vat";
    public static string FK_F5DVAT = "FK: F5-dec kwalif.vat";
    public static string FK_WYCDDOK = "FK: Wycofanie dow.do KDEKa";
    public static string FK_SCHEDUL = "FK: Scheduler";
    public static string FK_ADMWYDR = "FK: Administrator wydrukow";
    public static string FK_MODYFUR = "FK: Modyf. zdarzen-wszyscy";
    public static string FK_MKONTUR = "FK: Menu-kontrola dod.urzadz.";
    public static string FK_KONWTPK = "FK: Konwersja planu kont";
    /// <summary>
    /// The ST group runs from here to ST_MODYFIK and is broken only by REDIREKTOR and CSHARP, which
    /// have no group prefix.
    /// </summary>
    public static string ST_SLOWPOD = "ST: Slowniki podstawowe";
    public static string ST_MODYKLA = "ST: Slowniki Klasyfikacja Mod";
    public static string ST_MODYIND = "ST: Slowniki Indywidualne Mod";
    public static string ST_SLOWGUS = "ST: Slowniki GUS";
    public static string ST_MODYGUS = "ST: Slowniki GUS Mod";
    public static string ST_SLOWWNP = "ST: Slowniki WNP";
    public static string ST_MODYWNP = "ST: Slowniki WNP Mod";
    public static string ST_SLOWFK = "ST: Slowniki FK";
    public static string ST_MODYFK = "ST: Slowniki FK Mod";
    public static string ST_MODSLOW = "ST: Modyfikacje slownikow";   
    public static string ST_MODSLIN = "ST: Modyfikacje slownika inFra";
    public static string ST_MODKAOP = "ST: Modyfikacja KaOpis";
    public static string ST_MODKONT = "ST: Modyfikacja kont MPK";
    public static string ST_KARTMEN = "ST: Kartoteki MENU";
    public static string ST_PRZKART = "ST: Przegladanie Kartoteki";
    public static string ST_KARTBO = "ST: Kartoteka BO";
    public static string ST_KARTAKT = "ST: Kartoteka aktualizacja";
    public static string ST_MKONTBO = "ST: Zmiana kont na rok obrot.";
    public static string ST_PRZDOK = "ST: Przegladanie Dokumentow";
    public static string ST_MODDOKU = "ST: Modyfikacje dokumentow";
    public static string ST_PRZETRA = "ST: Przekazanie dokumentow";
    public static string ST_ODPRZET = "ST: Wycofanie dokumentow";
    public static string ST_PRZEKFK = "ST: Przek.do FK";
    /// <summary>
    /// The value has two spaces before "FK", and an exact string comparison has to keep both.
    /// </summary>
    public static string ST_WYCOFFK = "ST: Wycof.z  FK";
    public static string ST_WYDAWNI = "ST: Wydawnictwa";
    public static string ST_PRZEGL = "ST: Przegladarki";
    public static string ST_ZAMMENU = "ST: Zamkniecia MENU";
    public static string ST_ZAMMIES = "ST: Zamkniecie miesiaca";
    public static string ST_ZAMROK = "ST: Zamkniecie roku";
    /// <summary>
    /// ST_ADMINIS and FK_ADMIN hold the same text after their prefixes, although their field names
    /// differ by more than the prefix.
    /// </summary>
    public static string ST_ADMINIS = "ST: Administrator systemu";
    public static string ST_PADOAMO = "ST: Param.dod.AMOR";
    public static string ST_NOTES = "ST: Notes";
    /// <summary>
    /// ST_ADMININ and FK_ADMININ differ only in their prefix, in the field name and in the value
    /// alike.
    /// </summary>
    public static string ST_ADMININ = "ST: Administrator INFRA";
    public static string ST_DEFPKOD = "ST: DefPKOdpis";
    public static string ST_ODPDOFK = "ST: Odpisy do FK";
    public static string ST_INWENT = "ST: Inwentaryzacja";
    public static string ST_ROZPRZ = "ST: Rozchod przychod";
    public static string ST_AUTORPL = "ST: Autorozch z pliku";
    public static string ST_F03 = "ST: F03";
    public static string ST_1_3 = "ST: Wersja 1.3";
    public static string ST_ZAKOPER = "ST: Zaklad Operator";
    public static string ST_PRZECEN = "ST: PRZECENA";
    public static string ST_SPEC = "ST: Specjalne";
    public static string ST_UBEZP = "ST: Ubezpieczenia";
    public static string ST_RODZUB = "ST: Rodzaje ubezpieczen";
    public static string ST_RODZCES = "ST: Rodzaje cesji";
    public static string ST_WYKUBEZ = "ST: Wykaz ubezp. obsluga";
    public static string ST_KACESOB = "ST: Kartoteka cesji obsluga";
    public static string ST_MENUOGR = "ST: Menu ograniczen praw wlas.";
    public static string ST_KARTOGR = "ST: Modyf.kart.ogr.praw wlas.";
    public static string ST_RODZRKZ = "ST: RKZ - Slownik rodzajow";
    public static string ST_RKZMENU = "ST: RKZ - Menu";
    public static string ST_ZMSTROR = "ST: Zmiana struk.org.";
    public static string REDIREKTOR = "Redirektor UNIX->Plik lokalny";
    public static string ST_COMFORT = "ST: Dokumenty COMFORT";
    /// <summary>
    /// Here the value is the field name itself.
    /// </summary>
    public static string CSHARP = "CSHARP";
    public static string ST_NFK = "ST: Nowa FK";
    public static string ST_MODYFIK = "ST: Modyfikacja";
}
}
