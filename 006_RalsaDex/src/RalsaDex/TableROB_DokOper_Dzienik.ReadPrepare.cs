namespace RalsaDex;

using System; 
using System.Data; 
using System.Data.SqlClient;
using KMPRuntime.Database;

public partial class TableROB_DokOper_Dzienik : ISqlTable
{
    // Processing column UmBiez
    public virtual void ReadUmBiez(DataRowView dataRowView)
    {
        // Each amount column is read as a number into the S_Kwota part of its wrapper. These
        // readers assume the column exists in the row view, and indexing a missing column name
        // throws.
        UmBiez.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmBiez"]);
    }

    // Processing column UmKor
    public virtual void ReadUmKor(DataRowView dataRowView)
    {
        UmKor.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmKor"]);
    }

    // Processing column UmNarast
    public virtual void ReadUmNarast(DataRowView dataRowView)
    {
        UmNarast.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmNarast"]);
    }

    // Processing column AmBilBiez
    public virtual void ReadAmBilBiez(DataRowView dataRowView)
    {
        AmBilBiez.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilBiez"]);
    }

    // Processing column AmBilKor
    public virtual void ReadAmBilKor(DataRowView dataRowView)
    {
        AmBilKor.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilKor"]);
    }

    // Processing column AmPodBiez
    public virtual void ReadAmPodBiez(DataRowView dataRowView)
    {
        AmPodBiez.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodBiez"]);
    }

    // Processing column AmPodKor
    public virtual void ReadAmPodKor(DataRowView dataRowView)
    {
        AmPodKor.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodKor"]);
    }

    // Processing column AmNKUP
    public virtual void ReadAmNKUP(DataRowView dataRowView)
    {
        AmNKUP.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmNKUP"]);
    }

    // Processing column DotacjaNKUP
    public virtual void ReadDotacjaNKUP(DataRowView dataRowView)
    {
        DotacjaNKUP.S_Kwota = Storage.DbNumberToDecimal(dataRowView["DotacjaNKUP"]);
    }

    // Processing column UlgaInw
    public virtual void ReadUlgaInw(DataRowView dataRowView)
    {
        UlgaInw.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UlgaInw"]);
    }

    // Processing column WarUlepsz
    public virtual void ReadWarUlepsz(DataRowView dataRowView)
    {
        WarUlepsz.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WarUlepsz"]);
    }

    // Processing column SyRoMaj
    public virtual void ReadSyRoMaj(DataRowView dataRowView)
    {
        // Dictionary code columns are read as strings into SySlownik.
        SyRoMaj.SySlownik = Storage.DbStringToString(dataRowView["SyRoMaj"]);
    }

    // Processing column SyGrRoMaj
    public virtual void ReadSyGrRoMaj(DataRowView dataRowView)
    {
        SyGrRoMaj.SySlownik = Storage.DbStringToString(dataRowView["SyGrRoMaj"]);
    }

    // Processing column SyGoWy
    public virtual void ReadSyGoWy(DataRowView dataRowView)
    {
        SyGoWy.SySlownik = Storage.DbStringToString(dataRowView["SyGoWy"]);
    }

    // Processing column SyDotac
    public virtual void ReadSyDotac(DataRowView dataRowView)
    {
        SyDotac.SySlownik = Storage.DbStringToString(dataRowView["SyDotac"]);
    }

    // Processing column SyRodzDz
    public virtual void ReadSyRodzDz(DataRowView dataRowView)
    {
        SyRodzDz.SySlownik = Storage.DbStringToString(dataRowView["SyRodzDz"]);
    }

    // Processing column SyRodzWNP
    public virtual void ReadSyRodzWNP(DataRowView dataRowView)
    {
        SyRodzWNP.SySlownik = Storage.DbStringToString(dataRowView["SyRodzWNP"]);
    }

    // Processing column SyGrWNP
    public virtual void ReadSyGrWNP(DataRowView dataRowView)
    {
        SyGrWNP.SySlownik = Storage.DbStringToString(dataRowView["SyGrWNP"]);
    }

    // Processing column SyTyp
    public virtual void ReadSyTyp(DataRowView dataRowView)
    {
        SyTyp.SySlownik = Storage.DbStringToString(dataRowView["SyTyp"]);
    }

    // Processing column SyDostaw
    public virtual void ReadSyDostaw(DataRowView dataRowView)
    {
        // The column is read as an integer into Konto_anal_, while the matching Prepare overload
        // truncates a decimal to int when writing.
        SyDostaw.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyDostaw"]);
    }

    // Processing column WskPrzychCa
    public virtual void ReadWskPrzychCa(DataRowView dataRowView)
    {
        // Flag columns are read as booleans into Tak_Nie_P.
        WskPrzychCa.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskPrzychCa"]);
    }

    // Processing column WskPrzychCz
    public virtual void ReadWskPrzychCz(DataRowView dataRowView)
    {
        WskPrzychCz.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskPrzychCz"]);
    }

    // Processing column WskRozchCa
    public virtual void ReadWskRozchCa(DataRowView dataRowView)
    {
        WskRozchCa.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskRozchCa"]);
    }

    // Processing column WskRozchCz
    public virtual void ReadWskRozchCz(DataRowView dataRowView)
    {
        WskRozchCz.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskRozchCz"]);
    }

    // Processing column WskPrzerzutu
    public virtual void ReadWskPrzerzutu(DataRowView dataRowView)
    {
        WskPrzerzutu.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskPrzerzutu"]);
    }

    // Processing column WskLaczenia
    public virtual void ReadWskLaczenia(DataRowView dataRowView)
    {
        WskLaczenia.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskLaczenia"]);
    }

    // Processing column WskPodzialu
    public virtual void ReadWskPodzialu(DataRowView dataRowView)
    {
        WskPodzialu.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskPodzialu"]);
    }

    // Processing column WskZmianKRST
    public virtual void ReadWskZmianKRST(DataRowView dataRowView)
    {
        WskZmianKRST.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskZmianKRST"]);
    }

    // Processing column WskUzywania
    public virtual void ReadWskUzywania(DataRowView dataRowView)
    {
        WskUzywania.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskUzywania"]);
    }

    // Processing column WskUlepszania
    public virtual void ReadWskUlepszania(DataRowView dataRowView)
    {
        WskUlepszania.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskUlepszania"]);
    }

    // Processing column WskWNP
    public virtual void ReadWskWNP(DataRowView dataRowView)
    {
        WskWNP.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskWNP"]);
    }

    // Processing column WskModOdpisu
    public virtual void ReadWskModOdpisu(DataRowView dataRowView)
    {
        WskModOdpisu.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WskModOdpisu"]);
    }

    // Processing column RokProd
    public virtual void ReadRokProd(DataRowView dataRowView)
    {
        // The year is read as a whole number, and the matching PrepareRok truncates any fraction
        // on write.
        RokProd.Rok = Storage.DbIntegerToInt(dataRowView["RokProd"]);
    }

    // Processing column MiesProd
    public virtual void ReadMiesProd(DataRowView dataRowView)
    {
        // The month is read with no check of the 1 to 12 range.
        MiesProd.Miesiac = Storage.DbIntegerToInt(dataRowView["MiesProd"]);
    }

    // Processing column NrFabr
    public virtual void ReadNrFabr(DataRowView dataRowView)
    {
        NrFabr.NrFabr = Storage.DbStringToString(dataRowView["NrFabr"]);
    }

    // Processing column Tresc1
    public virtual void ReadTresc1(DataRowView dataRowView)
    {
        Tresc1.NrFabr = Storage.DbStringToString(dataRowView["Tresc1"]);
    }

    // Processing column Tresc2
    public virtual void ReadTresc2(DataRowView dataRowView)
    {
        Tresc2.NrFabr = Storage.DbStringToString(dataRowView["Tresc2"]);
    }

    // Processing column LpDz
    public virtual void ReadLpDz(DataRowView dataRowView)
    {
        LpDz.Nr_kolejny = Storage.DbIntegerToInt(dataRowView["LpDz"]);
    }

    // Processing column PartKRST
    public virtual void ReadPartKRST(DataRowView dataRowView)
    {
        PartKRST.KRST = Storage.DbIntegerToInt(dataRowView["PartKRST"]);
    }

    // Processing column PartDSP
    public virtual void ReadPartDSP(DataRowView dataRowView)
    {
        PartDSP.DSP = Storage.DbStringToString(dataRowView["PartDSP"]);
    }

    // Processing column PartNrInw
    public virtual void ReadPartNrInw(DataRowView dataRowView)
    {
        PartNrInw.S_Indeks = Storage.DbStringToString(dataRowView["PartNrInw"]);
    }

    // Processing column PartSyZak
    public virtual void ReadPartSyZak(DataRowView dataRowView)
    {
        PartSyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["PartSyZak"]);
    }

    // Processing column PartSyStan
    public virtual void ReadPartSyStan(DataRowView dataRowView)
    {
        PartSyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["PartSyStan"]);
    }

    // Processing column PartSyMod
    public virtual void ReadPartSyMod(DataRowView dataRowView)
    {
        PartSyMod.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["PartSyMod"]);
    }

    // Processing column IloCzSklad
    public virtual void ReadIloCzSklad(DataRowView dataRowView)
    {
        IloCzSklad.NrCzSkl = Storage.DbIntegerToInt(dataRowView["IloCzSklad"]);
    }

    // Processing column PrzeTran
    public virtual void ReadPrzeTran(DataRowView dataRowView)
    {
        PrzeTran.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["PrzeTran"]);
    }

    // Processing column Koment
    public virtual void ReadKoment(DataRowView dataRowView)
    {
        Koment.Tresc = Storage.DbStringToString(dataRowView["Koment"]);
    }

    // Processing column P1ok
    public virtual void ReadP1ok(DataRowView dataRowView)
    {
        // P1ok is assigned directly, not through a wrapper field as most columns here are.
        P1ok = Storage.DbBoolToBoolean(dataRowView["P1ok"]);
    }

    // Processing column P2ok
    public virtual void ReadP2ok(DataRowView dataRowView)
    {
        // This is assigned directly as a plain flag, like P1ok.
        P2ok = Storage.DbBoolToBoolean(dataRowView["P2ok"]);
    }

    // Processing column RokDot
    public virtual void ReadRokDot(DataRowView dataRowView)
    {
        RokDot.Rok = Storage.DbIntegerToInt(dataRowView["RokDot"]);
    }

    // Processing column McDot
    public virtual void ReadMcDot(DataRowView dataRowView)
    {
        McDot.Miesiac = Storage.DbIntegerToInt(dataRowView["McDot"]);
    }

    // Processing column Rok with numeric set
    // Param val: 0 -> int
    public virtual object PrepareRok(decimal val) 
    {
        // The cast truncates toward zero, so 2023.9 becomes 2023 and -1.5 becomes -1. A value
        // outside the int range throws OverflowException instead of wrapping.
        return (int) val;
    }

    // Processing column Rok with unknown type
    public virtual object PrepareRok(object val) 
    {
        // A null argument returns null itself, not a database null marker. Any other value goes
        // through Storage.NumberToDecimal and then the decimal overload, so truncation and
        // overflow rules apply in the same way.
        if (val == null) { return null; }
        return PrepareRok(Storage.NumberToDecimal(val));
    }

    // Processing column Mies with numeric set
    // Param val: 0 -> int
    public virtual object PrepareMies(decimal val) 
    {
        // This truncates like PrepareRok, so 12.7 becomes 12. The range 1 to 12 is not checked
        // here, so 0 or 13 passes through unchanged.
        return (int) val;
    }

    // Processing column Mies with unknown type
    public virtual object PrepareMies(object val) 
    {
        // Null returns null. Other values are turned into a decimal first, then truncated to int.
        if (val == null) { return null; }
        return PrepareMies(Storage.NumberToDecimal(val));
    }

    // Processing column SyDok with string
    // Param val: 0 -> varchar
    public virtual object PrepareSyDok(string val) 
    {
        // String columns are converted with Storage.StringToDbString. The object overload handles
        // null separately, before this call.
        return Storage.StringToDbString(val);
    }

    // Processing column SyDok with unknown type
    public virtual object PrepareSyDok(object val) 
    {
        // The explicit cast needs a string or null. Any other type, such as a boxed int, throws
        // InvalidCastException and is never converted with ToString.
        if (val == null) { return null; }
        return PrepareSyDok((string) val);
    }

    // Processing column GrDok with string
    // Param val: 0 -> varchar
    public virtual object PrepareGrDok(string val) 
    {
        return Storage.StringToDbString(val);
    }

    // Processing column GrDok with unknown type
    public virtual object PrepareGrDok(object val) 
    {
        if (val == null) { return null; }
        return PrepareGrDok((string) val);
    }

    // Processing column SyOper with string
    // Param val: 0 -> varchar
    public virtual object PrepareSyOper(string val) 
    {
        return Storage.StringToDbString(val);
    }

    // Processing column SyOper with unknown type
    public virtual object PrepareSyOper(object val) 
    {
        if (val == null) { return null; }
        return PrepareSyOper((string) val);
    }

    // Processing column NRDokumentu with numeric set
    // Param val: 0 -> int
    public virtual object PrepareNRDokumentu(decimal val) 
    {
        // This truncates toward zero, so 15.99 is sent as 15. Values beyond the int range throw
        // OverflowException.
        return (int) val;
    }

    // Processing column NRDokumentu with unknown type
    public virtual object PrepareNRDokumentu(object val) 
    {
        // Null returns null before any conversion, so the decimal overload never sees a missing
        // value.
        if (val == null) { return null; }
        return PrepareNRDokumentu(Storage.NumberToDecimal(val));
    }

    // Processing column GrpNum with string
    // Param val: 0 -> varchar
    public virtual object PrepareGrpNum(string val) 
    {
        return Storage.StringToDbString(val);
    }

    // Processing column GrpNum with unknown type
    public virtual object PrepareGrpNum(object val) 
    {
        if (val == null) { return null; }
        return PrepareGrpNum((string) val);
    }

    // Processing column RokS with numeric set
    // Param val: 0 -> int
    public virtual object PrepareRokS(decimal val) 
    {
        return (int) val;
    }

    // Processing column RokS with unknown type
    public virtual object PrepareRokS(object val) 
    {
        if (val == null) { return null; }
        return PrepareRokS(Storage.NumberToDecimal(val));
    }

    // Processing column DzSyst with date
    // Param val: 0 -> smalldatetime
    public virtual object PrepareDzSyst(DateTime val) 
    {
        // The parameter is smalldatetime. Its range and minute precision are narrower than
        // DateTime, and this method does no range check of its own.
        return Storage.DateToDbDate(val);
    }

    // Processing column DzSyst with unknown type
    public virtual object PrepareDzSyst(object val) 
    {
        // Unboxing needs a boxed DateTime. A date string or a DateTimeOffset throws
        // InvalidCastException instead of being parsed.
        if (val == null) { return null; }
        return PrepareDzSyst((DateTime) val);
    }

    // Processing column DzWyst with date
    // Param val: 0 -> smalldatetime
    public virtual object PrepareDzWyst(DateTime val) 
    {
        return Storage.DateToDbDate(val);
    }

    // Processing column DzWyst with unknown type
    public virtual object PrepareDzWyst(object val) 
    {
        if (val == null) { return null; }
        return PrepareDzWyst((DateTime) val);
    }

    // Processing column DzReal with date
    // Param val: 0 -> smalldatetime
    public virtual object PrepareDzReal(DateTime val) 
    {
        return Storage.DateToDbDate(val);
    }

    // Processing column DzReal with unknown type
    public virtual object PrepareDzReal(object val) 
    {
        if (val == null) { return null; }
        return PrepareDzReal((DateTime) val);
    }

    // Processing column DzEksl with date
    // Param val: 0 -> smalldatetime
    public virtual object PrepareDzEksl(DateTime val) 
    {
        return Storage.DateToDbDate(val);
    }

    // Processing column DzEksl with unknown type
    public virtual object PrepareDzEksl(object val) 
    {
        if (val == null) { return null; }
        return PrepareDzEksl((DateTime) val);
    }

    // Processing column DzZakup with date
    // Param val: 0 -> smalldatetime
    public virtual object PrepareDzZakup(DateTime val) 
    {
        return Storage.DateToDbDate(val);
    }

    // Processing column DzZakup with unknown type
    public virtual object PrepareDzZakup(object val) 
    {
        if (val == null) { return null; }
        return PrepareDzZakup((DateTime) val);
    }

    // Processing column KRST with numeric set
    // Param val: 0 -> int
    public virtual object PrepareKRST(decimal val) 
    {
        // The fractional part is dropped, so 3.5 is sent as 3.
        return (int) val;
    }

    // Processing column KRST with unknown type
    public virtual object PrepareKRST(object val) 
    {
        if (val == null) { return null; }
        return PrepareKRST(Storage.NumberToDecimal(val));
    }

    // Processing column DSP with string
    // Param val: 0 -> varchar
    public virtual object PrepareDSP(string val) 
    {
        return Storage.StringToDbString(val);
    }

    // Processing column DSP with unknown type
    public virtual object PrepareDSP(object val) 
    {
        if (val == null) { return null; }
        return PrepareDSP((string) val);
    }

    // Processing column NrInw with string
    // Param val: 0 -> varchar
    public virtual object PrepareNrInw(string val) 
    {
        return Storage.StringToDbString(val);
    }

    // Processing column NrInw with unknown type
    public virtual object PrepareNrInw(object val) 
    {
        if (val == null) { return null; }
        return PrepareNrInw((string) val);
    }

    // Processing column Nazwa with string
    // Param val: 0 -> varchar
    public virtual object PrepareNazwa(string val) 
    {
        return Storage.StringToDbString(val);
    }

    // Processing column Nazwa with unknown type
    public virtual object PrepareNazwa(object val) 
    {
        if (val == null) { return null; }
        return PrepareNazwa((string) val);
    }

    // Processing column SyZak with numeric set
    // Param val: 0 -> int
    public virtual object PrepareSyZak(decimal val) 
    {
        // The decimal is truncated, not rounded, so 7.9 is sent as 7.
        return (int) val;
    }

    // Processing column SyZak with unknown type
    public virtual object PrepareSyZak(object val) 
    {
        if (val == null) { return null; }
        return PrepareSyZak(Storage.NumberToDecimal(val));
    }

    // Processing column SyStan with numeric set
    // Param val: 0 -> int
    public virtual object PrepareSyStan(decimal val) 
    {
        // Truncation means 7.9 is sent as 7.
        return (int) val;
    }

    // Processing column SyStan with unknown type
    public virtual object PrepareSyStan(object val) 
    {
        if (val == null) { return null; }
        return PrepareSyStan(Storage.NumberToDecimal(val));
    }

    // Processing column SyMod with numeric set
    // Param val: 0 -> int
    public virtual object PrepareSyMod(decimal val) 
    {
        // Truncation means 7.9 is sent as 7.
        return (int) val;
    }

    // Processing column SyMod with unknown type
    public virtual object PrepareSyMod(object val) 
    {
        if (val == null) { return null; }
        return PrepareSyMod(Storage.NumberToDecimal(val));
    }

    // Processing column LiczUmAm with string
    // Param val: 0 -> varchar
    public virtual object PrepareLiczUmAm(string val) 
    {
        return Storage.StringToDbString(val);
    }

    // Processing column LiczUmAm with unknown type
    public virtual object PrepareLiczUmAm(object val) 
    {
        if (val == null) { return null; }
        return PrepareLiczUmAm((string) val);
    }

    // Processing column RachBilPod with string
    // Param val: 0 -> varchar
    public virtual object PrepareRachBilPod(string val) 
    {
        return Storage.StringToDbString(val);
    }

    // Processing column RachBilPod with unknown type
    public virtual object PrepareRachBilPod(object val) 
    {
        if (val == null) { return null; }
        return PrepareRachBilPod((string) val);
    }

    // Processing column MetodaBil with string
    // Param val: 0 -> varchar
    public virtual object PrepareMetodaBil(string val) 
    {
        return Storage.StringToDbString(val);
    }

    // Processing column MetodaBil with unknown type
    public virtual object PrepareMetodaBil(object val) 
    {
        if (val == null) { return null; }
        return PrepareMetodaBil((string) val);
    }

    // Processing column MetodaPod with string
    // Param val: 0 -> varchar
    public virtual object PrepareMetodaPod(string val) 
    {
        return Storage.StringToDbString(val);
    }

    // Processing column MetodaPod with unknown type
    public virtual object PrepareMetodaPod(object val) 
    {
        if (val == null) { return null; }
        return PrepareMetodaPod((string) val);
    }

    // Processing column StopaUstBil with boolean
    // Param val: 0 -> bit
    public virtual object PrepareStopaUstBil(bool val) 
    {
        // A bit column stores only true or false. The nullable case is handled only by the object
        // overload.
        return Storage.BooleanToDbBit(val);
    }

    // Processing column StopaUstBil with unknown type
    public virtual object PrepareStopaUstBil(object val) 
    {
        // Unboxing needs a boxed bool. A 0 or 1 integer, or the string "true", throws
        // InvalidCastException.
        if (val == null) { return null; }
        return PrepareStopaUstBil((bool) val);
    }

    // Processing column StopaUstPod with boolean
    // Param val: 0 -> bit
    public virtual object PrepareStopaUstPod(bool val) 
    {
        return Storage.BooleanToDbBit(val);
    }

    // Processing column StopaUstPod with unknown type
    public virtual object PrepareStopaUstPod(object val) 
    {
        if (val == null) { return null; }
        return PrepareStopaUstPod((bool) val);
    }

    // Processing column StopaBil with numeric set
    public virtual object PrepareStopaBil(decimal val) 
    {
        // The decimal is returned as is, with no truncation or rounding. For example, 12.345 keeps
        // its scale, and the column definition decides any rounding.
        return val;
    }

    // Processing column StopaBil with unknown type
    public virtual object PrepareStopaBil(object val) 
    {
        // Null returns null. Otherwise the value is normalised to decimal and passed through
        // unchanged.
        if (val == null) { return null; }
        return PrepareStopaBil(Storage.NumberToDecimal(val));
    }

    // Processing column StopaPod with numeric set
    public virtual object PrepareStopaPod(decimal val) 
    {
        return val;
    }

    // Processing column StopaPod with unknown type
    public virtual object PrepareStopaPod(object val) 
    {
        if (val == null) { return null; }
        return PrepareStopaPod(Storage.NumberToDecimal(val));
    }

    // Processing column WspPodwBil with numeric set
    public virtual object PrepareWspPodwBil(decimal val) 
    {
        return val;
    }

    // Processing column WspPodwBil with unknown type
    public virtual object PrepareWspPodwBil(object val) 
    {
        if (val == null) { return null; }
        return PrepareWspPodwBil(Storage.NumberToDecimal(val));
    }

    // Processing column WspPodwPod with numeric set
    public virtual object PrepareWspPodwPod(decimal val) 
    {
        return val;
    }

    // Processing column WspPodwPod with unknown type
    public virtual object PrepareWspPodwPod(object val) 
    {
        if (val == null) { return null; }
        return PrepareWspPodwPod(Storage.NumberToDecimal(val));
    }

    // Processing column WspSkupNkup with numeric set
    public virtual object PrepareWspSkupNkup(decimal val) 
    {
        return val;
    }

    // Processing column WspSkupNkup with unknown type
    public virtual object PrepareWspSkupNkup(object val) 
    {
        if (val == null) { return null; }
        return PrepareWspSkupNkup(Storage.NumberToDecimal(val));
    }

    // Processing column OdpisBmcBil with boolean
    // Param val: 0 -> bit
    public virtual object PrepareOdpisBmcBil(bool val) 
    {
        return Storage.BooleanToDbBit(val);
    }

    // Processing column OdpisBmcBil with unknown type
    public virtual object PrepareOdpisBmcBil(object val) 
    {
        if (val == null) { return null; }
        return PrepareOdpisBmcBil((bool) val);
    }

    // Processing column OdpisBpcPod with boolean
    // Param val: 0 -> bit
    public virtual object PrepareOdpisBpcPod(bool val) 
    {
        return Storage.BooleanToDbBit(val);
    }

    // Processing column OdpisBpcPod with unknown type
    public virtual object PrepareOdpisBpcPod(object val) 
    {
        if (val == null) { return null; }
        return PrepareOdpisBpcPod((bool) val);
    }

    // Processing column BlokadaBil with boolean
    // Param val: 0 -> bit
    public virtual object PrepareBlokadaBil(bool val) 
    {
        return Storage.BooleanToDbBit(val);
    }

    // Processing column BlokadaBil with unknown type
    public virtual object PrepareBlokadaBil(object val) 
    {
        if (val == null) { return null; }
        return PrepareBlokadaBil((bool) val);
    }

    // Processing column BlokadaPod with boolean
    // Param val: 0 -> bit
    public virtual object PrepareBlokadaPod(bool val) 
    {
        return Storage.BooleanToDbBit(val);
    }

    // Processing column BlokadaPod with unknown type
    public virtual object PrepareBlokadaPod(object val) 
    {
        if (val == null) { return null; }
        return PrepareBlokadaPod((bool) val);
    }

    // Processing column Sezon with boolean
    // Param val: 0 -> bit
    public virtual object PrepareSezon(bool val) 
    {
        return Storage.BooleanToDbBit(val);
    }

    // Processing column Sezon with unknown type
    public virtual object PrepareSezon(object val) 
    {
        if (val == null) { return null; }
        return PrepareSezon((bool) val);
    }

    // Processing column MiesSezon with string
    // Param val: 0 -> varchar
    public virtual object PrepareMiesSezon(string val) 
    {
        return Storage.StringToDbString(val);
    }

    // Processing column MiesSezon with unknown type
    public virtual object PrepareMiesSezon(object val) 
    {
        if (val == null) { return null; }
        return PrepareMiesSezon((string) val);
    }

    // Processing column OdpisBil with numeric set
    // Param val: 0 -> numeric
    public virtual object PrepareOdpisBil(decimal val) 
    {
        // This is a numeric column, so the decimal is passed through with its scale intact, unlike
        // the int columns, which truncate.
        return val;
    }

    // Processing column OdpisBil with unknown type
    public virtual object PrepareOdpisBil(object val) 
    {
        if (val == null) { return null; }
        return PrepareOdpisBil(Storage.NumberToDecimal(val));
    }

    // Processing column OdpisPod with numeric set
    // Param val: 0 -> numeric
    public virtual object PrepareOdpisPod(decimal val) 
    {
        return val;
    }

    // Processing column OdpisPod with unknown type
    public virtual object PrepareOdpisPod(object val) 
    {
        if (val == null) { return null; }
        return PrepareOdpisPod(Storage.NumberToDecimal(val));
    }

    // Processing column WPBrutto with numeric set
    // Param val: 0 -> numeric
    public virtual object PrepareWPBrutto(decimal val) 
    {
        return val;
    }

    // Processing column WPBrutto with unknown type
    public virtual object PrepareWPBrutto(object val) 
    {
        if (val == null) { return null; }
        return PrepareWPBrutto(Storage.NumberToDecimal(val));
    }

    // Processing column UmPrzych with numeric set
    // Param val: 0 -> numeric
    public virtual object PrepareUmPrzych(decimal val) 
    {
        return val;
    }

    // Processing column UmPrzych with unknown type
    public virtual object PrepareUmPrzych(object val) 
    {
        if (val == null) { return null; }
        return PrepareUmPrzych(Storage.NumberToDecimal(val));
    }

    // Processing column UmRozch with numeric set
    // Param val: 0 -> numeric
    public virtual object PrepareUmRozch(decimal val) 
    {
        return val;
    }

    // Processing column UmRozch with unknown type
    public virtual object PrepareUmRozch(object val) 
    {
        if (val == null) { return null; }
        return PrepareUmRozch(Storage.NumberToDecimal(val));
    }

    // Processing column UmBiez with numeric set
    // Param val: 0 -> numeric
    public virtual object PrepareUmBiez(decimal val) 
    {
        return val;
    }

    // Processing column UmBiez with unknown type
    public virtual object PrepareUmBiez(object val) 
    {
        if (val == null) { return null; }
        return PrepareUmBiez(Storage.NumberToDecimal(val));
    }

    // Processing column UmKor with numeric set
    // Param val: 0 -> numeric
    public virtual object PrepareUmKor(decimal val) 
    {
        return val;
    }

    // Processing column UmKor with unknown type
    public virtual object PrepareUmKor(object val) 
    {
        if (val == null) { return null; }
        return PrepareUmKor(Storage.NumberToDecimal(val));
    }

    // Processing column UmNarast with numeric set
    // Param val: 0 -> numeric
    public virtual object PrepareUmNarast(decimal val) 
    {
        return val;
    }

    // Processing column UmNarast with unknown type
    public virtual object PrepareUmNarast(object val) 
    {
        if (val == null) { return null; }
        return PrepareUmNarast(Storage.NumberToDecimal(val));
    }

    // Processing column AmBilBiez with numeric set
    // Param val: 0 -> numeric
    public virtual object PrepareAmBilBiez(decimal val) 
    {
        return val;
    }

    // Processing column AmBilBiez with unknown type
    public virtual object PrepareAmBilBiez(object val) 
    {
        if (val == null) { return null; }
        return PrepareAmBilBiez(Storage.NumberToDecimal(val));
    }

    // Processing column AmBilKor with numeric set
    // Param val: 0 -> numeric
    public virtual object PrepareAmBilKor(decimal val) 
    {
        return val;
    }

    // Processing column AmBilKor with unknown type
    public virtual object PrepareAmBilKor(object val) 
    {
        if (val == null) { return null; }
        return PrepareAmBilKor(Storage.NumberToDecimal(val));
    }

    // Processing column AmPodBiez with numeric set
    // Param val: 0 -> numeric
    public virtual object PrepareAmPodBiez(decimal val) 
    {
        return val;
    }

    // Processing column AmPodBiez with unknown type
    public virtual object PrepareAmPodBiez(object val) 
    {
        if (val == null) { return null; }
        return PrepareAmPodBiez(Storage.NumberToDecimal(val));
    }

    // Processing column AmPodKor with numeric set
    // Param val: 0 -> numeric
    public virtual object PrepareAmPodKor(decimal val) 
    {
        return val;
    }

    // Processing column AmPodKor with unknown type
    public virtual object PrepareAmPodKor(object val) 
    {
        if (val == null) { return null; }
        return PrepareAmPodKor(Storage.NumberToDecimal(val));
    }

    // Processing column AmNKUP with numeric set
    // Param val: 0 -> numeric
    public virtual object PrepareAmNKUP(decimal val) 
    {
        return val;
    }

    // Processing column AmNKUP with unknown type
    public virtual object PrepareAmNKUP(object val) 
    {
        if (val == null) { return null; }
        return PrepareAmNKUP(Storage.NumberToDecimal(val));
    }

    // Processing column DotacjaNKUP with numeric set
    // Param val: 0 -> numeric
    public virtual object PrepareDotacjaNKUP(decimal val) 
    {
        return val;
    }

    // Processing column DotacjaNKUP with unknown type
    public virtual object PrepareDotacjaNKUP(object val) 
    {
        if (val == null) { return null; }
        return PrepareDotacjaNKUP(Storage.NumberToDecimal(val));
    }

    // Processing column UlgaInw with numeric set
    // Param val: 0 -> numeric
    public virtual object PrepareUlgaInw(decimal val) 
    {
        return val;
    }

    // Processing column UlgaInw with unknown type
    public virtual object PrepareUlgaInw(object val) 
    {
        if (val == null) { return null; }
        return PrepareUlgaInw(Storage.NumberToDecimal(val));
    }

    // Processing column WarUlepsz with numeric set
    // Param val: 0 -> numeric
    public virtual object PrepareWarUlepsz(decimal val) 
    {
        return val;
    }

    // Processing column WarUlepsz with unknown type
    public virtual object PrepareWarUlepsz(object val) 
    {
        if (val == null) { return null; }
        return PrepareWarUlepsz(Storage.NumberToDecimal(val));
    }

    // Processing column SyRoMaj with string
    // Param val: 0 -> varchar
    public virtual object PrepareSyRoMaj(string val) 
    {
        return Storage.StringToDbString(val);
    }

    // Processing column SyRoMaj with unknown type
    public virtual object PrepareSyRoMaj(object val) 
    {
        if (val == null) { return null; }
        return PrepareSyRoMaj((string) val);
    }

    // Processing column SyGrRoMaj with string
    // Param val: 0 -> varchar
    public virtual object PrepareSyGrRoMaj(string val) 
    {
        return Storage.StringToDbString(val);
    }

    // Processing column SyGrRoMaj with unknown type
    public virtual object PrepareSyGrRoMaj(object val) 
    {
        if (val == null) { return null; }
        return PrepareSyGrRoMaj((string) val);
    }

    // Processing column SyGoWy with string
    // Param val: 0 -> varchar
    public virtual object PrepareSyGoWy(string val) 
    {
        return Storage.StringToDbString(val);
    }

    // Processing column SyGoWy with unknown type
    public virtual object PrepareSyGoWy(object val) 
    {
        if (val == null) { return null; }
        return PrepareSyGoWy((string) val);
    }

    // Processing column SyDotac with string
    // Param val: 0 -> varchar
    public virtual object PrepareSyDotac(string val) 
    {
        return Storage.StringToDbString(val);
    }

    // Processing column SyDotac with unknown type
    public virtual object PrepareSyDotac(object val) 
    {
        if (val == null) { return null; }
        return PrepareSyDotac((string) val);
    }

    // Processing column SyRodzDz with string
    // Param val: 0 -> varchar
    public virtual object PrepareSyRodzDz(string val) 
    {
        return Storage.StringToDbString(val);
    }

    // Processing column SyRodzDz with unknown type
    public virtual object PrepareSyRodzDz(object val) 
    {
        if (val == null) { return null; }
        return PrepareSyRodzDz((string) val);
    }

    // Processing column SyRodzWNP with string
    // Param val: 0 -> varchar
    public virtual object PrepareSyRodzWNP(string val) 
    {
        return Storage.StringToDbString(val);
    }

    // Processing column SyRodzWNP with unknown type
    public virtual object PrepareSyRodzWNP(object val) 
    {
        if (val == null) { return null; }
        return PrepareSyRodzWNP((string) val);
    }

    // Processing column SyGrWNP with string
    // Param val: 0 -> varchar
    public virtual object PrepareSyGrWNP(string val) 
    {
        return Storage.StringToDbString(val);
    }

    // Processing column SyGrWNP with unknown type
    public virtual object PrepareSyGrWNP(object val) 
    {
        if (val == null) { return null; }
        return PrepareSyGrWNP((string) val);
    }

    // Processing column SyTyp with string
    // Param val: 0 -> varchar
    public virtual object PrepareSyTyp(string val) 
    {
        return Storage.StringToDbString(val);
    }

    // Processing column SyTyp with unknown type
    public virtual object PrepareSyTyp(object val) 
    {
        if (val == null) { return null; }
        return PrepareSyTyp((string) val);
    }

    // Processing column SyDostaw with numeric set
    // Param val: 0 -> int
    public virtual object PrepareSyDostaw(decimal val) 
    {
        // The supplier code is sent as int, so any fraction is cut off and values beyond the int
        // range throw.
        return (int) val;
    }

    // Processing column SyDostaw with unknown type
    public virtual object PrepareSyDostaw(object val) 
    {
        if (val == null) { return null; }
        return PrepareSyDostaw(Storage.NumberToDecimal(val));
    }

    // Processing column WskPrzychCa with boolean
    // Param val: 0 -> bit
    public virtual object PrepareWskPrzychCa(bool val) 
    {
        return Storage.BooleanToDbBit(val);
    }

    // Processing column WskPrzychCa with unknown type
    public virtual object PrepareWskPrzychCa(object val) 
    {
        if (val == null) { return null; }
        return PrepareWskPrzychCa((bool) val);
    }

    // Processing column WskPrzychCz with boolean
    // Param val: 0 -> bit
    public virtual object PrepareWskPrzychCz(bool val) 
    {
        return Storage.BooleanToDbBit(val);
    }

    // Processing column WskPrzychCz with unknown type
    public virtual object PrepareWskPrzychCz(object val) 
    {
        if (val == null) { return null; }
        return PrepareWskPrzychCz((bool) val);
    }

    // Processing column WskRozchCa with boolean
    // Param val: 0 -> bit
    public virtual object PrepareWskRozchCa(bool val) 
    {
        return Storage.BooleanToDbBit(val);
    }

    // Processing column WskRozchCa with unknown type
    public virtual object PrepareWskRozchCa(object val) 
    {
        if (val == null) { return null; }
        return PrepareWskRozchCa((bool) val);
    }

    // Processing column WskRozchCz with boolean
    // Param val: 0 -> bit
    public virtual object PrepareWskRozchCz(bool val) 
    {
        return Storage.BooleanToDbBit(val);
    }

    // Processing column WskRozchCz with unknown type
    public virtual object PrepareWskRozchCz(object val) 
    {
        if (val == null) { return null; }
        return PrepareWskRozchCz((bool) val);
    }

    // Processing column WskPrzerzutu with boolean
    // Param val: 0 -> bit
    public virtual object PrepareWskPrzerzutu(bool val) 
    {
        return Storage.BooleanToDbBit(val);
    }

    // Processing column WskPrzerzutu with unknown type
    public virtual object PrepareWskPrzerzutu(object val) 
    {
        if (val == null) { return null; }
        return PrepareWskPrzerzutu((bool) val);
    }

    // Processing column WskLaczenia with boolean
    // Param val: 0 -> bit
    public virtual object PrepareWskLaczenia(bool val) 
    {
        return Storage.BooleanToDbBit(val);
    }

    // Processing column WskLaczenia with unknown type
    public virtual object PrepareWskLaczenia(object val) 
    {
        if (val == null) { return null; }
        return PrepareWskLaczenia((bool) val);
    }

    // Processing column WskPodzialu with boolean
    // Param val: 0 -> bit
    public virtual object PrepareWskPodzialu(bool val) 
    {
        return Storage.BooleanToDbBit(val);
    }

    // Processing column WskPodzialu with unknown type
    public virtual object PrepareWskPodzialu(object val) 
    {
        if (val == null) { return null; }
        return PrepareWskPodzialu((bool) val);
    }

    // Processing column WskZmianKRST with boolean
    // Param val: 0 -> bit
    public virtual object PrepareWskZmianKRST(bool val) 
    {
        return Storage.BooleanToDbBit(val);
    }

    // Processing column WskZmianKRST with unknown type
    public virtual object PrepareWskZmianKRST(object val) 
    {
        if (val == null) { return null; }
        return PrepareWskZmianKRST((bool) val);
    }

    // Processing column WskUzywania with boolean
    // Param val: 0 -> bit
    public virtual object PrepareWskUzywania(bool val) 
    {
        return Storage.BooleanToDbBit(val);
    }

    // Processing column WskUzywania with unknown type
    public virtual object PrepareWskUzywania(object val) 
    {
        if (val == null) { return null; }
        return PrepareWskUzywania((bool) val);
    }

    // Processing column WskUlepszania with boolean
    // Param val: 0 -> bit
    public virtual object PrepareWskUlepszania(bool val) 
    {
        return Storage.BooleanToDbBit(val);
    }

    // Processing column WskUlepszania with unknown type
    public virtual object PrepareWskUlepszania(object val) 
    {
        if (val == null) { return null; }
        return PrepareWskUlepszania((bool) val);
    }

    // Processing column WskWNP with boolean
    // Param val: 0 -> bit
    public virtual object PrepareWskWNP(bool val) 
    {
        return Storage.BooleanToDbBit(val);
    }

    // Processing column WskWNP with unknown type
    public virtual object PrepareWskWNP(object val) 
    {
        if (val == null) { return null; }
        return PrepareWskWNP((bool) val);
    }

    // Processing column WskModOdpisu with boolean
    // Param val: 0 -> bit
    public virtual object PrepareWskModOdpisu(bool val) 
    {
        // Like the other flag columns, this only maps a bool to a bit.
        return Storage.BooleanToDbBit(val);
    }
}
