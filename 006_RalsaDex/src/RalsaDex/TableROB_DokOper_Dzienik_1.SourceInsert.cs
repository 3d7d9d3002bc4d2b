/*
 * Maps one row type of a SQL table to and from the database through DataEngine. The table is
 * created on demand by CreateTable. Reads are configured by calling SetFields, SetWhereFilter and
 * SetOrder before GetSource, and GetKey supplies ORDER BY column lists. Writes go through Write,
 * which calls Insert or Update depending on HasIdentity. The static tempSourceName list is shared
 * by every instance and is pushed by SetSource and popped by ResetSource. Whenever a column is
 * added, its name must be kept in step across CreateTable, both lists in Insert, the AddKnown
 * calls and ResetDirty.
 */
using KMPRuntime.Database;

namespace RalsaDex
{
public partial class TableROB_DokOper_Dzienik_1 : ISqlTable
{

  /// <summary>
  /// Clears the change flag of each column this class writes. Flags for wrapped values sit on the
  /// wrapper object, such as Rok.isDirty_Rok. Flags for plain values sit on this class, such as
  /// isDirty_GrDok.
  /// </summary>
  virtual public void ResetDirty()
  {
    Rok.isDirty_Rok = false;
    Mies.isDirty_Miesiac = false;
    SyDok.isDirty_SY_dokumentu_Z = false;
    // GrDok, GrpNum, the five Dz dates, MiesSezon, P1ok and P2ok are held directly on the class,
    // so their flags are this object's own fields rather than a wrapper's.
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
    // Tresc1 and Tresc2 use the same member names as NrFabr (isDirty_NrFabr here and .NrFabr in
    // Insert), so their flag is named after that member and not after the column.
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
  /// Pushes a source name onto the static tempSourceName list. The list is shared by all instances,
  /// so calls nest and must be matched by ResetSource in reverse order.
  /// </summary>
  public static void SetSource(string source)
  {
    tempSourceName.Add(source);
  }

  /// <summary>
  /// Pops the most recently pushed name by removing the last element. It assumes a matching
  /// SetSource came first; called on an empty list, the index it computes is -1.
  /// </summary>
  public static void ResetSource()
  {
    tempSourceName.RemoveAt(tempSourceName.Count - 1);
  }

  /// <summary>
  /// Stores the column list that GetSource passes to DataEngine. It must be set before GetSource is
  /// called to have any effect.
  /// </summary>
  virtual public void SetFields(string fields)
  {
    this.fields = fields;
  }

  /// <summary>
  /// Stores the ordering text for GetSource. A string from GetKey is one ready-made value for it.
  /// </summary>
  virtual public void SetOrder(string order)
  {
    this.order = order;
  }

  /// <summary>
  /// Stores the filter text that GetSource hands to DataEngine unchanged, so any quoting inside it
  /// is the caller's job.
  /// </summary>
  virtual public void SetWhereFilter(string whereFilter)
  {
    this.whereFilter = whereFilter;
  }

  /// <summary>
  /// Builds a new DataEngine from the database name, the current fields, filter and order, and the
  /// safe source name. Each call picks up whatever the three setters last stored.
  /// </summary>
  virtual public DataEngine GetSource()
  {
    DataEngine returnData = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
    return returnData;
  }

  /// <summary>
  /// Number of named sort keys, matching the five explicit branches in GetKey.
  /// </summary>
  virtual public int KeyCount()
  {
    return 5;
  }

  /// <summary>
  /// Returns the ORDER BY column list for a key. When normalOrder is false, the same columns are
  /// returned with DESC on each. Every key ends in SyDok, NRDokumentu. Keys 1 to 4 each add one
  /// leading column to the previous key: NrInw, KRST, SyZak, then SyStan. For example, GetKey(3,
  /// true) gives "SyZak, KRST, NrInw, DzWyst, SyDok, NRDokumentu".
  /// </summary>
  virtual public string GetKey(int keyNumber, bool normalOrder)
  {
    if (keyNumber == 1)
    {
      if (normalOrder)
      {
        return "NrInw, DzWyst, SyDok, NRDokumentu";
      }
      // Descending form of key 1. For example, GetKey(1, false) yields "NrInw DESC, DzWyst DESC,
      // SyDok DESC, NRDokumentu DESC".
      return "NrInw DESC, DzWyst DESC, SyDok DESC, NRDokumentu DESC";
    }
    if (keyNumber == 2)
    {
      if (normalOrder)
      {
        return "KRST, NrInw, DzWyst, SyDok, NRDokumentu";
      }
      return "KRST DESC, NrInw DESC, DzWyst DESC, SyDok DESC, NRDokumentu DESC";
    }
    if (keyNumber == 3)
    {
      if (normalOrder)
      {
        return "SyZak, KRST, NrInw, DzWyst, SyDok, NRDokumentu";
      }
      return "SyZak DESC, KRST DESC, NrInw DESC, DzWyst DESC, SyDok DESC, NRDokumentu DESC";
    }
    if (keyNumber == 4)
    {
      if (normalOrder)
      {
        return "SyZak, SyStan, KRST, NrInw, DzWyst, SyDok, NRDokumentu";
      }
      return "SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC, DzWyst DESC, SyDok DESC, NRDokumentu DESC";
    }
    // Key 5 is key 2 without DzWyst, so rows of one asset are ordered only by document symbol and
    // number.
    if (keyNumber == 5)
    {
      if (normalOrder)
      {
        return "KRST, NrInw, SyDok, NRDokumentu";
      }
      return "KRST DESC, NrInw DESC, SyDok DESC, NRDokumentu DESC";
    }
    // Any key number outside 1 to 5, such as 0, 6 or a negative number, falls through to the same
    // columns as key 4.
    if (normalOrder)
    {
      return "SyZak, SyStan, KRST, NrInw, DzWyst, SyDok, NRDokumentu";
    }
    return "SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC, DzWyst DESC, SyDok DESC, NRDokumentu DESC";
  }

  /// <summary>
  /// Issues a conditional CREATE TABLE through DataEngine.Execute. If a table with this name
  /// already exists, nothing is changed, including its columns, so later column additions reach
  /// only new tables.
  /// </summary>
  virtual public void CreateTable()
  {
    // The existence check compares TABLE_NAME with the raw SourceName, while CREATE uses
    // SQLSafeSourceName, so the two must name the same table. Every column is NOT NULL, which is
    // why Insert converts each value to a storable form. decimal(9,6) holds at most 999.999999,
    // and decimal(11,2) holds at most 999999999.99.
    DataEngine cmd = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='"
	+ SourceName + "') CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, Mies int not null, SyDok varchar(3) not null, GrDok varchar(3) not null, SyOper varchar(6) not null, NRDokumentu int not null, GrpNum varchar(3) not null, RokS int not null, DzSyst datetime not null, DzWyst datetime not null, DzReal datetime not null, DzEksl datetime not null, DzZakup datetime not null, KRST int not null, DSP varchar(4) not null, NrInw varchar(10) not null, Nazwa varchar(40) not null, SyZak int not null, SyStan int not null, SyMod int not null, LiczUmAm varchar(2) not null, RachBilPod varchar(1) not null, MetodaBil varchar(2) not null, MetodaPod varchar(2) not null, StopaUstBil bit not null, StopaUstPod bit not null, StopaBil decimal(9,6) not null, StopaPod decimal(9,6) not null, WspPodwBil decimal(9,6) not null, WspPodwPod decimal(9,6) not null, WspSkupNkup decimal(9,6) not null, OdpisBmcBil bit not null, OdpisBpcPod bit not null, BlokadaBil bit not null, BlokadaPod bit not null, Sezon bit not null, MiesSezon varchar(12) not null, OdpisBil decimal(11,2) not null, OdpisPod decimal(11,2) not null, WPBrutto decimal(11,2) not null, UmPrzych decimal(11,2) not null, UmRozch decimal(11,2) not null, UmBiez decimal(11,2) not null, UmKor decimal(11,2) not null, UmNarast decimal(11,2) not null, AmBilBiez decimal(11,2) not null, AmBilKor decimal(11,2) not null, AmPodBiez decimal(11,2) not null, AmPodKor decimal(11,2) not null, AmNKUP decimal(11,2) not null, DotacjaNKUP decimal(11,2) not null, UlgaInw decimal(11,2) not null, WarUlepsz decimal(11,2) not null, SyRoMaj varchar(6) not null, SyGrRoMaj varchar(6) not null, SyGoWy varchar(6) not null, SyDotac varchar(6) not null, SyRodzDz varchar(6) not null, SyRodzWNP varchar(6) not null, SyGrWNP varchar(6) not null, SyTyp varchar(6) not null, SyDostaw int not null, WskPrzychCa bit not null, WskPrzychCz bit not null, WskRozchCa bit not null, WskRozchCz bit not null, WskPrzerzutu bit not null, WskLaczenia bit not null, WskPodzialu bit not null, WskZmianKRST bit not null, WskUzywania bit not null, WskUlepszania bit not null, WskWNP bit not null, WskModOdpisu bit not null, RokProd int not null, MiesProd int not null, NrFabr varchar(20) not null, Tresc1 varchar(20) not null, Tresc2 varchar(20) not null, LpDz int not null, PartKRST int not null, PartDSP varchar(4) not null, PartNrInw varchar(10) not null, PartSyZak int not null, PartSyStan int not null, PartSyMod int not null, IloCzSklad int not null, PrzeTran bit not null, Koment varchar(30) not null, P1ok bit not null, P2ok bit not null, RokDot int not null, McDot int not null)");
    cmd.Execute();
  }

  /// <summary>
  /// Returns true if any of the seven identity fields is null. These are the same columns as sort
  /// key 4. A true result makes Write insert the row instead of updating it.
  /// </summary>
  virtual public bool HasIdentity()
  {
    return identitySyZak == null || identitySyStan == null || identityKRST == null || identityNrInw == null || identityDzWyst == null || identitySyDok == null || identityNRDokumentu == null;
  }

  /// <summary>
  /// Inserts when HasIdentity reports a missing identity part, and otherwise updates. The return
  /// after Insert keeps the same call from also running Update.
  /// </summary>
  virtual public void Write()
  {
    if (HasIdentity())
    {
      Insert();
      return;
    }
    Update();
  }

  /// <summary>
  /// Writes the current values as a new row with a parameterised INSERT, then calls UpdateIdentity.
  /// </summary>
  virtual public void Insert()
  {
    // Values are passed as @name parameters rather than concatenated into the SQL text. The column
    // list and the VALUES list must stay in the same order and match one to one. SQL Server's
    // SCOPE_IDENTITY() is appended as a second statement in the same batch.
    DataEngine ins = new DataEngine(databaseName, @"INSERT INTO " + SQLSafeSourceName + @" (Rok, Mies, SyDok, GrDok, SyOper, NRDokumentu, GrpNum, RokS, DzSyst, DzWyst, DzReal, DzEksl, DzZakup, KRST, DSP, NrInw, Nazwa, SyZak, SyStan, SyMod, LiczUmAm, RachBilPod, MetodaBil, MetodaPod, StopaUstBil, StopaUstPod, StopaBil, StopaPod, WspPodwBil, WspPodwPod, WspSkupNkup, OdpisBmcBil, OdpisBpcPod, BlokadaBil, BlokadaPod, Sezon, MiesSezon, OdpisBil, OdpisPod, WPBrutto, UmPrzych, UmRozch, UmBiez, UmKor, UmNarast, AmBilBiez, AmBilKor, AmPodBiez, AmPodKor, AmNKUP, DotacjaNKUP, UlgaInw, WarUlepsz, SyRoMaj, SyGrRoMaj, SyGoWy, SyDotac, SyRodzDz, SyRodzWNP, SyGrWNP, SyTyp, SyDostaw, WskPrzychCa, WskPrzychCz, WskRozchCa, WskRozchCz, WskPrzerzutu, WskLaczenia, WskPodzialu, WskZmianKRST, WskUzywania, WskUlepszania, WskWNP, WskModOdpisu, RokProd, MiesProd, NrFabr, Tresc1, Tresc2, LpDz, PartKRST, PartDSP, PartNrInw, PartSyZak, PartSyStan, PartSyMod, IloCzSklad, PrzeTran, Koment, P1ok, P2ok, RokDot, McDot) VALUES (@Rok, @Mies, @SyDok, @GrDok, @SyOper, @NRDokumentu, @GrpNum, @RokS, @DzSyst, @DzWyst, @DzReal, @DzEksl, @DzZakup, @KRST, @DSP, @NrInw, @Nazwa, @SyZak, @SyStan, @SyMod, @LiczUmAm, @RachBilPod, @MetodaBil, @MetodaPod, @StopaUstBil, @StopaUstPod, @StopaBil, @StopaPod, @WspPodwBil, @WspPodwPod, @WspSkupNkup, @OdpisBmcBil, @OdpisBpcPod, @BlokadaBil, @BlokadaPod, @Sezon, @MiesSezon, @OdpisBil, @OdpisPod, @WPBrutto, @UmPrzych, @UmRozch, @UmBiez, @UmKor, @UmNarast, @AmBilBiez, @AmBilKor, @AmPodBiez, @AmPodKor, @AmNKUP, @DotacjaNKUP, @UlgaInw, @WarUlepsz, @SyRoMaj, @SyGrRoMaj, @SyGoWy, @SyDotac, @SyRodzDz, @SyRodzWNP, @SyGrWNP, @SyTyp, @SyDostaw, @WskPrzychCa, @WskPrzychCz, @WskRozchCa, @WskRozchCz, @WskPrzerzutu, @WskLaczenia, @WskPodzialu, @WskZmianKRST, @WskUzywania, @WskUlepszania, @WskWNP, @WskModOdpisu, @RokProd, @MiesProd, @NrFabr, @Tresc1, @Tresc2, @LpDz, @PartKRST, @PartDSP, @PartNrInw, @PartSyZak, @PartSyStan, @PartSyMod, @IloCzSklad, @PrzeTran, @Koment, @P1ok, @P2ok, @RokDot, @McDot); SELECT SCOPE_IDENTITY();");
    // Each AddKnown name must equal a placeholder in the statement without the @ sign. Integer and
    // decimal values are bound directly from the wrapper's property.
    ins.AddKnown("Rok", Rok.Rok);
    ins.AddKnown("Mies", Mies.Miesiac);
    // Strings go through Storage.StringToDbString before binding, which suits the NOT NULL varchar
    // columns. SyDok must fit varchar(3).
    ins.AddKnown("SyDok", Storage.StringToDbString(SyDok.SY_dokumentu_Z));
    ins.AddKnown("GrDok", Storage.StringToDbString(GrDok));
    ins.AddKnown("SyOper", Storage.StringToDbString(SyOper.SySlownik));
    ins.AddKnown("NRDokumentu", NRDokumentu.NR_dokumentu);
    ins.AddKnown("GrpNum", Storage.StringToDbString(GrpNum));
    ins.AddKnown("RokS", RokS.Rok);
    // Dates are bound through Storage.DateToDbDate for the NOT NULL datetime columns.
    ins.AddKnown("DzSyst", Storage.DateToDbDate(DzSyst));
    ins.AddKnown("DzWyst", Storage.DateToDbDate(DzWyst));
    ins.AddKnown("DzReal", Storage.DateToDbDate(DzReal));
    ins.AddKnown("DzEksl", Storage.DateToDbDate(DzEksl));
    ins.AddKnown("DzZakup", Storage.DateToDbDate(DzZakup));
    ins.AddKnown("KRST", KRST.KRST);
    ins.AddKnown("DSP", Storage.StringToDbString(DSP.DSP));
    ins.AddKnown("NrInw", Storage.StringToDbString(NrInw.S_Indeks));
    ins.AddKnown("Nazwa", Storage.StringToDbString(Nazwa.NZ_asortymentu));
    ins.AddKnown("SyZak", SyZak.SY_zakladu_Z);
    ins.AddKnown("SyStan", SyStan.Konto_anal_);
    ins.AddKnown("SyMod", SyMod.Konto_anal_);
    ins.AddKnown("LiczUmAm", Storage.StringToDbString(LiczUmAm.S_Wsk_nalicz_amort_));
    ins.AddKnown("RachBilPod", Storage.StringToDbString(RachBilPod.S_Amort_podat_bilan_));
    ins.AddKnown("MetodaBil", Storage.StringToDbString(MetodaBil.S_Metoda_amortyzacji));
    ins.AddKnown("MetodaPod", Storage.StringToDbString(MetodaPod.S_Metoda_amortyzacji));
    // Booleans are bound through Storage.BooleanToDbBit to match the bit columns.
    ins.AddKnown("StopaUstBil", Storage.BooleanToDbBit(StopaUstBil.Tak_Nie_P));
    ins.AddKnown("StopaUstPod", Storage.BooleanToDbBit(StopaUstPod.Tak_Nie_P));
    // Rates and coefficients are bound unconverted into decimal(9,6) columns, so they keep up to
    // six decimal places.
    ins.AddKnown("StopaBil", StopaBil.S_Procent);
    ins.AddKnown("StopaPod", StopaPod.S_Procent);
    ins.AddKnown("WspPodwBil", WspPodwBil.S_Procent);
    ins.AddKnown("WspPodwPod", WspPodwPod.S_Procent);
    ins.AddKnown("WspSkupNkup", WspSkupNkup.S_Procent);
    ins.AddKnown("OdpisBmcBil", Storage.BooleanToDbBit(OdpisBmcBil.Tak_Nie_P));
    ins.AddKnown("OdpisBpcPod", Storage.BooleanToDbBit(OdpisBpcPod.Tak_Nie_P));
    ins.AddKnown("BlokadaBil", Storage.BooleanToDbBit(BlokadaBil.Tak_Nie_P));
    ins.AddKnown("BlokadaPod", Storage.BooleanToDbBit(BlokadaPod.Tak_Nie_P));
    ins.AddKnown("Sezon", Storage.BooleanToDbBit(Sezon.Tak_Nie_P));
    ins.AddKnown("MiesSezon", Storage.StringToDbString(MiesSezon));
    // Amounts are bound unconverted into decimal(11,2) columns.
    ins.AddKnown("OdpisBil", OdpisBil.S_Kwota);
    ins.AddKnown("OdpisPod", OdpisPod.S_Kwota);
    ins.AddKnown("WPBrutto", WPBrutto.S_Kwota);
    ins.AddKnown("UmPrzych", UmPrzych.S_Kwota);
    ins.AddKnown("UmRozch", UmRozch.S_Kwota);
    ins.AddKnown("UmBiez", UmBiez.S_Kwota);
    ins.AddKnown("UmKor", UmKor.S_Kwota);
    ins.AddKnown("UmNarast", UmNarast.S_Kwota);
    ins.AddKnown("AmBilBiez", AmBilBiez.S_Kwota);
    ins.AddKnown("AmBilKor", AmBilKor.S_Kwota);
    ins.AddKnown("AmPodBiez", AmPodBiez.S_Kwota);
    ins.AddKnown("AmPodKor", AmPodKor.S_Kwota);
    ins.AddKnown("AmNKUP", AmNKUP.S_Kwota);
    ins.AddKnown("DotacjaNKUP", DotacjaNKUP.S_Kwota);
    ins.AddKnown("UlgaInw", UlgaInw.S_Kwota);
    ins.AddKnown("WarUlepsz", WarUlepsz.S_Kwota);
    ins.AddKnown("SyRoMaj", Storage.StringToDbString(SyRoMaj.SySlownik));
    ins.AddKnown("SyGrRoMaj", Storage.StringToDbString(SyGrRoMaj.SySlownik));
    ins.AddKnown("SyGoWy", Storage.StringToDbString(SyGoWy.SySlownik));
    ins.AddKnown("SyDotac", Storage.StringToDbString(SyDotac.SySlownik));
    ins.AddKnown("SyRodzDz", Storage.StringToDbString(SyRodzDz.SySlownik));
    ins.AddKnown("SyRodzWNP", Storage.StringToDbString(SyRodzWNP.SySlownik));
    ins.AddKnown("SyGrWNP", Storage.StringToDbString(SyGrWNP.SySlownik));
    ins.AddKnown("SyTyp", Storage.StringToDbString(SyTyp.SySlownik));
    ins.AddKnown("SyDostaw", SyDostaw.Konto_anal_);
    ins.AddKnown("WskPrzychCa", Storage.BooleanToDbBit(WskPrzychCa.Tak_Nie_P));
    ins.AddKnown("WskPrzychCz", Storage.BooleanToDbBit(WskPrzychCz.Tak_Nie_P));
    ins.AddKnown("WskRozchCa", Storage.BooleanToDbBit(WskRozchCa.Tak_Nie_P));
    ins.AddKnown("WskRozchCz", Storage.BooleanToDbBit(WskRozchCz.Tak_Nie_P));
    ins.AddKnown("WskPrzerzutu", Storage.BooleanToDbBit(WskPrzerzutu.Tak_Nie_P));
    ins.AddKnown("WskLaczenia", Storage.BooleanToDbBit(WskLaczenia.Tak_Nie_P));
    ins.AddKnown("WskPodzialu", Storage.BooleanToDbBit(WskPodzialu.Tak_Nie_P));
    ins.AddKnown("WskZmianKRST", Storage.BooleanToDbBit(WskZmianKRST.Tak_Nie_P));
    ins.AddKnown("WskUzywania", Storage.BooleanToDbBit(WskUzywania.Tak_Nie_P));
    ins.AddKnown("WskUlepszania", Storage.BooleanToDbBit(WskUlepszania.Tak_Nie_P));
    ins.AddKnown("WskWNP", Storage.BooleanToDbBit(WskWNP.Tak_Nie_P));
    ins.AddKnown("WskModOdpisu", Storage.BooleanToDbBit(WskModOdpisu.Tak_Nie_P));
    ins.AddKnown("RokProd", RokProd.Rok);
    ins.AddKnown("MiesProd", MiesProd.Miesiac);
    ins.AddKnown("NrFabr", Storage.StringToDbString(NrFabr.NrFabr));
    ins.AddKnown("Tresc1", Storage.StringToDbString(Tresc1.NrFabr));
    ins.AddKnown("Tresc2", Storage.StringToDbString(Tresc2.NrFabr));
    ins.AddKnown("LpDz", LpDz.Nr_kolejny);
    ins.AddKnown("PartKRST", PartKRST.KRST);
    ins.AddKnown("PartDSP", Storage.StringToDbString(PartDSP.DSP));
    ins.AddKnown("PartNrInw", Storage.StringToDbString(PartNrInw.S_Indeks));
    ins.AddKnown("PartSyZak", PartSyZak.SY_zakladu_Z);
    ins.AddKnown("PartSyStan", PartSyStan.Konto_anal_);
    ins.AddKnown("PartSyMod", PartSyMod.Konto_anal_);
    ins.AddKnown("IloCzSklad", IloCzSklad.NrCzSkl);
    ins.AddKnown("PrzeTran", Storage.BooleanToDbBit(PrzeTran.Tak_Nie_P));
    ins.AddKnown("Koment", Storage.StringToDbString(Koment.Tresc));
    // P1ok and P2ok are plain booleans on the class, not wrappers, so they are converted directly.
    ins.AddKnown("P1ok", Storage.BooleanToDbBit(P1ok));
    ins.AddKnown("P2ok", Storage.BooleanToDbBit(P2ok));
    ins.AddKnown("RokDot", RokDot.Rok);
    ins.AddKnown("McDot", McDot.Miesiac);
    // The statement is run through InitSource here, whereas CreateTable uses Execute.
    // UpdateIdentity is called only after this, once the row has been submitted.
    ins.InitSource();
    UpdateIdentity();
  }
}
}
