/*
 * Writes one TableINFODOK record as a new row. Insert builds a parameterised SQL Server INSERT for
 * the table named by SQLSafeSourceName and binds every column to a value read from the object's
 * own properties. Each value is converted by kind before binding: text through StringToDbString,
 * dates through DateToDbString with one shared format string, and flags through BooleanToDbBit;
 * other values are boxed unchanged. Wrapper properties contribute only one member each, such as
 * Rok.Rok or SyZak.SY_zakladu_Z. The statement also selects SCOPE_IDENTITY(), and UpdateIdentity
 * is called only after InitSource.
 */
namespace RalsaDex
{
  public partial class TableINFODOK : KMPRuntime.Database.ISqlTable
  {
    /// <summary>
    /// Being virtual, a derived class can replace the whole insert. An override that still writes
    /// the row has to keep the column list, the parameter bindings and the closing InitSource and
    /// UpdateIdentity calls in step.
    /// </summary>
    public virtual void Insert()
    {
      // The column list and the VALUES list pair up by position, so a new column needs a name in
      // the first list, an @-parameter at the same position in the second and a matching AddKnown
      // call below. Only the table name is spliced into the text, because SQL identifiers cannot
      // be bound as parameters; every value goes in as a parameter. The column M-cDot is bracketed
      // because a hyphen is not allowed in a bare identifier. The trailing SELECT SCOPE_IDENTITY()
      // returns the identity value generated within the same scope, so it has to stay in the same
      // batch as the insert.
      KMPRuntime.Database.DataEngine dataEngine = new KMPRuntime.Database.DataEngine(TableINFODOK.databaseName, "INSERT INTO " + this.SQLSafeSourceName + " (Rok, Mies, SyDok, GrDok, SyOper, NrDokumentu, GrpNum, RokS, DzSyst, DzWyst, DzReal, DzEksl, DzZakup, KRST, DSP, NrInw, Nazwa, SyZak, SyStan, SyMod, LiczUmAm, RachBilPod, MetodaBil, MetodaPod, StopaUstBil, StopaUstPod, StopaBil, StopaPod, WspPodwBil, WspPodwPod, WspSkupNkup, OdpisBmcBil, OdpisBpcPod, BlokadaBil, BlokadaPod, Sezon, MiesSezon, OdpisBil, OdpisPod, AmBilKor, AmPodKor, WPBrutto, UmNarast, AmBilNarast, AmPodNarast, AmNkup, Dotacja_NKUP, UlgaInw, WarUlepsz, WPBORR1, WPBORR2, WPBrutto1, WpBrutto2, UmBORR1, UmBORR2, UmBiezRR1, UmBiezRR2, UmKorRR1, UmKorRR2, UmNarast1, UmNarast2, WPBOMM1, WPBOMM2, UmBOMM1, UmBOMM2, UmBiezMM1, UmBiezMM2, UmKorMM1, UmKorMM2, AmBilBORR1, AmBilBORR2, AmBilBiezRR1, AmBilBiezRR2, AmBilKorRR1, AmBilKorRR2, AmPodBORR1, AmPodBORR2, AmPodBiezRR1, AmPodBiezRR2, AmPodKorRR1, AmPodKorRR2, AmBilBOMM1, AmBilBOMM2, AmBilBiezMM1, AmBilBiezMM2, AmBilKorMM1, AmBilKorMM2, AmPodBOMM1, AmPodBOMM2, AmPodBiezMM1, AmPodBiezMM2, AmPodKorMM1, AmPodKorMM2, AmNKUPRR1, AmNKUPRR2, AmNKUPMM1, AmNKUPMM2, DotacjaNKUPNar1, DotacjaNKUPNar2, DotacjaNKUPRR1, DotacjaNKUPRR2, DotacjaNKUPMM1, DotacjaNKUPMM2, UlgaInwNar1, UlgaInwNar2, UlgaInwRR1, UlgaInwRR2, UlgaInwMM1, UlgaInwMM2, WarUlepsz1, WarUlepsz2, SyRoMaj, SyGrRoMaj, SyGoWy, SyDotac, SyRodzDz, SyRodzWNP, SyGrWNP, SyTyp, SyDostaw, WskPrzychCa, WskPrzychCz, WskRozchCa, WskRozchCz, WskPrzerzutu, WskLaczenia, WskPodzialu, WskZmianKRST, WskUzywania, WskUlepszania, WskWNP, WskModOdpisu, RokProd, MiesProd, NrFabr, Tresc1, Tresc2, LpDz, PartKRST, PartDSP, PartNrInw, PartSyZak, PartSyStan, PartSyMod, IloCzSklad, PrzeTran, Koment, P1Ok, P2Ok, RokDot, [M-cDot], Operator, AmPodNarast1, AmPodNarast2, AmBilNarast1, AmBilNarast2, Puste157, Puste158, Puste159, Puste160, Puste161) VALUES (@Rok, @Mies, @SyDok, @GrDok, @SyOper, @NrDokumentu, @GrpNum, @RokS, @DzSyst, @DzWyst, @DzReal, @DzEksl, @DzZakup, @KRST, @DSP, @NrInw, @Nazwa, @SyZak, @SyStan, @SyMod, @LiczUmAm, @RachBilPod, @MetodaBil, @MetodaPod, @StopaUstBil, @StopaUstPod, @StopaBil, @StopaPod, @WspPodwBil, @WspPodwPod, @WspSkupNkup, @OdpisBmcBil, @OdpisBpcPod, @BlokadaBil, @BlokadaPod, @Sezon, @MiesSezon, @OdpisBil, @OdpisPod, @AmBilKor, @AmPodKor, @WPBrutto, @UmNarast, @AmBilNarast, @AmPodNarast, @AmNkup, @Dotacja_NKUP, @UlgaInw, @WarUlepsz, @WPBORR1, @WPBORR2, @WPBrutto1, @WpBrutto2, @UmBORR1, @UmBORR2, @UmBiezRR1, @UmBiezRR2, @UmKorRR1, @UmKorRR2, @UmNarast1, @UmNarast2, @WPBOMM1, @WPBOMM2, @UmBOMM1, @UmBOMM2, @UmBiezMM1, @UmBiezMM2, @UmKorMM1, @UmKorMM2, @AmBilBORR1, @AmBilBORR2, @AmBilBiezRR1, @AmBilBiezRR2, @AmBilKorRR1, @AmBilKorRR2, @AmPodBORR1, @AmPodBORR2, @AmPodBiezRR1, @AmPodBiezRR2, @AmPodKorRR1, @AmPodKorRR2, @AmBilBOMM1, @AmBilBOMM2, @AmBilBiezMM1, @AmBilBiezMM2, @AmBilKorMM1, @AmBilKorMM2, @AmPodBOMM1, @AmPodBOMM2, @AmPodBiezMM1, @AmPodBiezMM2, @AmPodKorMM1, @AmPodKorMM2, @AmNKUPRR1, @AmNKUPRR2, @AmNKUPMM1, @AmNKUPMM2, @DotacjaNKUPNar1, @DotacjaNKUPNar2, @DotacjaNKUPRR1, @DotacjaNKUPRR2, @DotacjaNKUPMM1, @DotacjaNKUPMM2, @UlgaInwNar1, @UlgaInwNar2, @UlgaInwRR1, @UlgaInwRR2, @UlgaInwMM1, @UlgaInwMM2, @WarUlepsz1, @WarUlepsz2, @SyRoMaj, @SyGrRoMaj, @SyGoWy, @SyDotac, @SyRodzDz, @SyRodzWNP, @SyGrWNP, @SyTyp, @SyDostaw, @WskPrzychCa, @WskPrzychCz, @WskRozchCa, @WskRozchCz, @WskPrzerzutu, @WskLaczenia, @WskPodzialu, @WskZmianKRST, @WskUzywania, @WskUlepszania, @WskWNP, @WskModOdpisu, @RokProd, @MiesProd, @NrFabr, @Tresc1, @Tresc2, @LpDz, @PartKRST, @PartDSP, @PartNrInw, @PartSyZak, @PartSyStan, @PartSyMod, @IloCzSklad, @PrzeTran, @Koment, @P1Ok, @P2Ok, @RokDot, @McDot, @Operator, @AmPodNarast1, @AmPodNarast2, @AmBilNarast1, @AmBilNarast2, @Puste157, @Puste158, @Puste159, @Puste160, @Puste161); SELECT SCOPE_IDENTITY();");
      // Each AddKnown name is a parameter name from the statement without its leading @, as "Rok"
      // for @Rok. Year and month come from the Rok and Miesiac members of their wrapper
      // properties, not from the wrappers themselves.
      dataEngine.AddKnown("Rok", (object)this.Rok.Rok);
      dataEngine.AddKnown("Mies", (object)this.Mies.Miesiac);
      // Text columns go through StringToDbString rather than being bound raw, and SyDok
      // contributes only its SY_dokumentu_Z member. Nazwa, Koment and Operator below follow the
      // same pattern, unwrapping NZ_asortymentu, Tresc and Operator first.
      dataEngine.AddKnown("SyDok", KMPRuntime.Database.Storage.StringToDbString(this.SyDok.SY_dokumentu_Z));
      dataEngine.AddKnown("GrDok", KMPRuntime.Database.Storage.StringToDbString(this.GrDok));
      dataEngine.AddKnown("SyOper", KMPRuntime.Database.Storage.StringToDbString(this.SyOper));
      // NrDokumentu is unwrapped to NR_dokumentu and boxed as it is, with no conversion call,
      // unlike the text columns around it.
      dataEngine.AddKnown("NrDokumentu", (object)this.NrDokumentu.NR_dokumentu);
      dataEngine.AddKnown("GrpNum", KMPRuntime.Database.Storage.StringToDbString(this.GrpNum));
      dataEngine.AddKnown("RokS", (object)this.RokS.Rok);
      // All five date columns pass the same format string "YYYY/MM/DDZ" to DateToDbString, and the
      // result is boxed to object. Keep the five calls identical so that the date columns are all
      // written in one form.
      dataEngine.AddKnown("DzSyst", (object)KMPRuntime.Database.Storage.DateToDbString(this.DzSyst, "YYYY/MM/DDZ"));
      dataEngine.AddKnown("DzWyst", (object)KMPRuntime.Database.Storage.DateToDbString(this.DzWyst, "YYYY/MM/DDZ"));
      dataEngine.AddKnown("DzReal", (object)KMPRuntime.Database.Storage.DateToDbString(this.DzReal, "YYYY/MM/DDZ"));
      dataEngine.AddKnown("DzEksl", (object)KMPRuntime.Database.Storage.DateToDbString(this.DzEksl, "YYYY/MM/DDZ"));
      dataEngine.AddKnown("DzZakup", (object)KMPRuntime.Database.Storage.DateToDbString(this.DzZakup, "YYYY/MM/DDZ"));
      // KRST is bound with no conversion. Values that are only cast to object, here and below,
      // reach the engine in their own property type.
      dataEngine.AddKnown("KRST", (object)this.KRST);
      dataEngine.AddKnown("DSP", KMPRuntime.Database.Storage.StringToDbString(this.DSP));
      dataEngine.AddKnown("NrInw", KMPRuntime.Database.Storage.StringToDbString(this.NrInw));
      dataEngine.AddKnown("Nazwa", KMPRuntime.Database.Storage.StringToDbString(this.Nazwa.NZ_asortymentu));
      // SyZak, SyStan and SyMod store single members of their wrappers, SY_zakladu_Z and
      // Konto_anal_, bound without conversion. SyStan and SyMod unwrap the same member name, as do
      // SyDostaw and the Part fields later.
      dataEngine.AddKnown("SyZak", (object)this.SyZak.SY_zakladu_Z);
      dataEngine.AddKnown("SyStan", (object)this.SyStan.Konto_anal_);
      dataEngine.AddKnown("SyMod", (object)this.SyMod.Konto_anal_);
      dataEngine.AddKnown("LiczUmAm", KMPRuntime.Database.Storage.StringToDbString(this.LiczUmAm));
      dataEngine.AddKnown("RachBilPod", KMPRuntime.Database.Storage.StringToDbString(this.RachBilPod));
      dataEngine.AddKnown("MetodaBil", KMPRuntime.Database.Storage.StringToDbString(this.MetodaBil));
      dataEngine.AddKnown("MetodaPod", KMPRuntime.Database.Storage.StringToDbString(this.MetodaPod));
      // Flag columns read the Tak_Nie_P member of each wrapper and turn it into a bit value with
      // BooleanToDbBit. The other Tak_Nie_P columns below follow the same path.
      dataEngine.AddKnown("StopaUstBil", KMPRuntime.Database.Storage.BooleanToDbBit(this.StopaUstBil.Tak_Nie_P));
      dataEngine.AddKnown("StopaUstPod", KMPRuntime.Database.Storage.BooleanToDbBit(this.StopaUstPod.Tak_Nie_P));
      // The rates, coefficients and the long run of amount columns that follow are bound as plain
      // boxed values with no conversion, so their property types decide what the engine receives.
      dataEngine.AddKnown("StopaBil", (object)this.StopaBil);
      dataEngine.AddKnown("StopaPod", (object)this.StopaPod);
      dataEngine.AddKnown("WspPodwBil", (object)this.WspPodwBil);
      dataEngine.AddKnown("WspPodwPod", (object)this.WspPodwPod);
      dataEngine.AddKnown("WspSkupNkup", (object)this.WspSkupNkup);
      dataEngine.AddKnown("OdpisBmcBil", KMPRuntime.Database.Storage.BooleanToDbBit(this.OdpisBmcBil.Tak_Nie_P));
      dataEngine.AddKnown("OdpisBpcPod", KMPRuntime.Database.Storage.BooleanToDbBit(this.OdpisBpcPod.Tak_Nie_P));
      dataEngine.AddKnown("BlokadaBil", KMPRuntime.Database.Storage.BooleanToDbBit(this.BlokadaBil.Tak_Nie_P));
      dataEngine.AddKnown("BlokadaPod", KMPRuntime.Database.Storage.BooleanToDbBit(this.BlokadaPod.Tak_Nie_P));
      dataEngine.AddKnown("Sezon", KMPRuntime.Database.Storage.BooleanToDbBit(this.Sezon.Tak_Nie_P));
      // MiesSezon is a text column, unlike Sezon just above, which is a flag.
      dataEngine.AddKnown("MiesSezon", KMPRuntime.Database.Storage.StringToDbString(this.MiesSezon));
      dataEngine.AddKnown("OdpisBil", (object)this.OdpisBil);
      dataEngine.AddKnown("OdpisPod", (object)this.OdpisPod);
      dataEngine.AddKnown("AmBilKor", (object)this.AmBilKor);
      dataEngine.AddKnown("AmPodKor", (object)this.AmPodKor);
      dataEngine.AddKnown("WPBrutto", (object)this.WPBrutto);
      dataEngine.AddKnown("UmNarast", (object)this.UmNarast);
      dataEngine.AddKnown("AmBilNarast", (object)this.AmBilNarast);
      dataEngine.AddKnown("AmPodNarast", (object)this.AmPodNarast);
      dataEngine.AddKnown("AmNkup", (object)this.AmNkup);
      dataEngine.AddKnown("Dotacja_NKUP", (object)this.Dotacja_NKUP);
      dataEngine.AddKnown("UlgaInw", (object)this.UlgaInw);
      dataEngine.AddKnown("WarUlepsz", (object)this.WarUlepsz);
      // The numbered pairs from here down to WarUlepsz1 and WarUlepsz2 are each bound separately.
      // Each name appears in the column list, in the VALUES list and here, and a pair added or
      // dropped in one place has to change in all three.
      dataEngine.AddKnown("WPBORR1", (object)this.WPBORR1);
      dataEngine.AddKnown("WPBORR2", (object)this.WPBORR2);
      dataEngine.AddKnown("WPBrutto1", (object)this.WPBrutto1);
      dataEngine.AddKnown("WpBrutto2", (object)this.WpBrutto2);
      dataEngine.AddKnown("UmBORR1", (object)this.UmBORR1);
      dataEngine.AddKnown("UmBORR2", (object)this.UmBORR2);
      dataEngine.AddKnown("UmBiezRR1", (object)this.UmBiezRR1);
      dataEngine.AddKnown("UmBiezRR2", (object)this.UmBiezRR2);
      dataEngine.AddKnown("UmKorRR1", (object)this.UmKorRR1);
      dataEngine.AddKnown("UmKorRR2", (object)this.UmKorRR2);
      dataEngine.AddKnown("UmNarast1", (object)this.UmNarast1);
      dataEngine.AddKnown("UmNarast2", (object)this.UmNarast2);
      dataEngine.AddKnown("WPBOMM1", (object)this.WPBOMM1);
      dataEngine.AddKnown("WPBOMM2", (object)this.WPBOMM2);
      dataEngine.AddKnown("UmBOMM1", (object)this.UmBOMM1);
      dataEngine.AddKnown("UmBOMM2", (object)this.UmBOMM2);
      dataEngine.AddKnown("UmBiezMM1", (object)this.UmBiezMM1);
      dataEngine.AddKnown("UmBiezMM2", (object)this.UmBiezMM2);
      dataEngine.AddKnown("UmKorMM1", (object)this.UmKorMM1);
      dataEngine.AddKnown("UmKorMM2", (object)this.UmKorMM2);
      dataEngine.AddKnown("AmBilBORR1", (object)this.AmBilBORR1);
      dataEngine.AddKnown("AmBilBORR2", (object)this.AmBilBORR2);
      dataEngine.AddKnown("AmBilBiezRR1", (object)this.AmBilBiezRR1);
      dataEngine.AddKnown("AmBilBiezRR2", (object)this.AmBilBiezRR2);
      dataEngine.AddKnown("AmBilKorRR1", (object)this.AmBilKorRR1);
      dataEngine.AddKnown("AmBilKorRR2", (object)this.AmBilKorRR2);
      dataEngine.AddKnown("AmPodBORR1", (object)this.AmPodBORR1);
      dataEngine.AddKnown("AmPodBORR2", (object)this.AmPodBORR2);
      dataEngine.AddKnown("AmPodBiezRR1", (object)this.AmPodBiezRR1);
      dataEngine.AddKnown("AmPodBiezRR2", (object)this.AmPodBiezRR2);
      dataEngine.AddKnown("AmPodKorRR1", (object)this.AmPodKorRR1);
      dataEngine.AddKnown("AmPodKorRR2", (object)this.AmPodKorRR2);
      dataEngine.AddKnown("AmBilBOMM1", (object)this.AmBilBOMM1);
      dataEngine.AddKnown("AmBilBOMM2", (object)this.AmBilBOMM2);
      dataEngine.AddKnown("AmBilBiezMM1", (object)this.AmBilBiezMM1);
      dataEngine.AddKnown("AmBilBiezMM2", (object)this.AmBilBiezMM2);
      dataEngine.AddKnown("AmBilKorMM1", (object)this.AmBilKorMM1);
      dataEngine.AddKnown("AmBilKorMM2", (object)this.AmBilKorMM2);
      dataEngine.AddKnown("AmPodBOMM1", (object)this.AmPodBOMM1);
      dataEngine.AddKnown("AmPodBOMM2", (object)this.AmPodBOMM2);
      dataEngine.AddKnown("AmPodBiezMM1", (object)this.AmPodBiezMM1);
      dataEngine.AddKnown("AmPodBiezMM2", (object)this.AmPodBiezMM2);
      dataEngine.AddKnown("AmPodKorMM1", (object)this.AmPodKorMM1);
      dataEngine.AddKnown("AmPodKorMM2", (object)this.AmPodKorMM2);
      dataEngine.AddKnown("AmNKUPRR1", (object)this.AmNKUPRR1);
      dataEngine.AddKnown("AmNKUPRR2", (object)this.AmNKUPRR2);
      dataEngine.AddKnown("AmNKUPMM1", (object)this.AmNKUPMM1);
      dataEngine.AddKnown("AmNKUPMM2", (object)this.AmNKUPMM2);
      dataEngine.AddKnown("DotacjaNKUPNar1", (object)this.DotacjaNKUPNar1);
      dataEngine.AddKnown("DotacjaNKUPNar2", (object)this.DotacjaNKUPNar2);
      dataEngine.AddKnown("DotacjaNKUPRR1", (object)this.DotacjaNKUPRR1);
      dataEngine.AddKnown("DotacjaNKUPRR2", (object)this.DotacjaNKUPRR2);
      dataEngine.AddKnown("DotacjaNKUPMM1", (object)this.DotacjaNKUPMM1);
      dataEngine.AddKnown("DotacjaNKUPMM2", (object)this.DotacjaNKUPMM2);
      dataEngine.AddKnown("UlgaInwNar1", (object)this.UlgaInwNar1);
      dataEngine.AddKnown("UlgaInwNar2", (object)this.UlgaInwNar2);
      dataEngine.AddKnown("UlgaInwRR1", (object)this.UlgaInwRR1);
      dataEngine.AddKnown("UlgaInwRR2", (object)this.UlgaInwRR2);
      dataEngine.AddKnown("UlgaInwMM1", (object)this.UlgaInwMM1);
      dataEngine.AddKnown("UlgaInwMM2", (object)this.UlgaInwMM2);
      dataEngine.AddKnown("WarUlepsz1", (object)this.WarUlepsz1);
      dataEngine.AddKnown("WarUlepsz2", (object)this.WarUlepsz2);
      // The Sy codes from here to SyTyp are text columns and go through StringToDbString.
      // SyDostaw, on the call after them, is unwrapped to Konto_anal_ and bound raw.
      dataEngine.AddKnown("SyRoMaj", KMPRuntime.Database.Storage.StringToDbString(this.SyRoMaj));
      dataEngine.AddKnown("SyGrRoMaj", KMPRuntime.Database.Storage.StringToDbString(this.SyGrRoMaj));
      dataEngine.AddKnown("SyGoWy", KMPRuntime.Database.Storage.StringToDbString(this.SyGoWy));
      dataEngine.AddKnown("SyDotac", KMPRuntime.Database.Storage.StringToDbString(this.SyDotac));
      dataEngine.AddKnown("SyRodzDz", KMPRuntime.Database.Storage.StringToDbString(this.SyRodzDz));
      dataEngine.AddKnown("SyRodzWNP", KMPRuntime.Database.Storage.StringToDbString(this.SyRodzWNP));
      dataEngine.AddKnown("SyGrWNP", KMPRuntime.Database.Storage.StringToDbString(this.SyGrWNP));
      dataEngine.AddKnown("SyTyp", KMPRuntime.Database.Storage.StringToDbString(this.SyTyp));
      dataEngine.AddKnown("SyDostaw", (object)this.SyDostaw.Konto_anal_);
      dataEngine.AddKnown("WskPrzychCa", KMPRuntime.Database.Storage.BooleanToDbBit(this.WskPrzychCa.Tak_Nie_P));
      dataEngine.AddKnown("WskPrzychCz", KMPRuntime.Database.Storage.BooleanToDbBit(this.WskPrzychCz.Tak_Nie_P));
      dataEngine.AddKnown("WskRozchCa", KMPRuntime.Database.Storage.BooleanToDbBit(this.WskRozchCa.Tak_Nie_P));
      dataEngine.AddKnown("WskRozchCz", KMPRuntime.Database.Storage.BooleanToDbBit(this.WskRozchCz.Tak_Nie_P));
      dataEngine.AddKnown("WskPrzerzutu", KMPRuntime.Database.Storage.BooleanToDbBit(this.WskPrzerzutu.Tak_Nie_P));
      dataEngine.AddKnown("WskLaczenia", KMPRuntime.Database.Storage.BooleanToDbBit(this.WskLaczenia.Tak_Nie_P));
      dataEngine.AddKnown("WskPodzialu", KMPRuntime.Database.Storage.BooleanToDbBit(this.WskPodzialu.Tak_Nie_P));
      dataEngine.AddKnown("WskZmianKRST", KMPRuntime.Database.Storage.BooleanToDbBit(this.WskZmianKRST.Tak_Nie_P));
      dataEngine.AddKnown("WskUzywania", KMPRuntime.Database.Storage.BooleanToDbBit(this.WskUzywania.Tak_Nie_P));
      dataEngine.AddKnown("WskUlepszania", KMPRuntime.Database.Storage.BooleanToDbBit(this.WskUlepszania.Tak_Nie_P));
      dataEngine.AddKnown("WskWNP", KMPRuntime.Database.Storage.BooleanToDbBit(this.WskWNP.Tak_Nie_P));
      dataEngine.AddKnown("WskModOdpisu", KMPRuntime.Database.Storage.BooleanToDbBit(this.WskModOdpisu.Tak_Nie_P));
      // The production year and month use the same Rok and Miesiac unwrapping as the first two
      // columns.
      dataEngine.AddKnown("RokProd", (object)this.RokProd.Rok);
      dataEngine.AddKnown("MiesProd", (object)this.MiesProd.Miesiac);
      dataEngine.AddKnown("NrFabr", KMPRuntime.Database.Storage.StringToDbString(this.NrFabr));
      dataEngine.AddKnown("Tresc1", KMPRuntime.Database.Storage.StringToDbString(this.Tresc1));
      dataEngine.AddKnown("Tresc2", KMPRuntime.Database.Storage.StringToDbString(this.Tresc2));
      // LpDz is unwrapped to its Nr_kolejny member and bound without conversion.
      dataEngine.AddKnown("LpDz", (object)this.LpDz.Nr_kolejny);
      // The Part columns mirror KRST, DSP, NrInw, SyZak, SyStan and SyMod near the top, and each
      // uses the same conversion as its counterpart: raw, text, text, SY_zakladu_Z, Konto_anal_,
      // Konto_anal_.
      dataEngine.AddKnown("PartKRST", (object)this.PartKRST);
      dataEngine.AddKnown("PartDSP", KMPRuntime.Database.Storage.StringToDbString(this.PartDSP));
      dataEngine.AddKnown("PartNrInw", KMPRuntime.Database.Storage.StringToDbString(this.PartNrInw));
      dataEngine.AddKnown("PartSyZak", (object)this.PartSyZak.SY_zakladu_Z);
      dataEngine.AddKnown("PartSyStan", (object)this.PartSyStan.Konto_anal_);
      dataEngine.AddKnown("PartSyMod", (object)this.PartSyMod.Konto_anal_);
      dataEngine.AddKnown("IloCzSklad", (object)this.IloCzSklad);
      dataEngine.AddKnown("PrzeTran", KMPRuntime.Database.Storage.BooleanToDbBit(this.PrzeTran.Tak_Nie_P));
      dataEngine.AddKnown("Koment", KMPRuntime.Database.Storage.StringToDbString(this.Koment.Tresc));
      // P1Ok and P2Ok are passed to BooleanToDbBit directly, with no Tak_Nie_P member, unlike the
      // other flag columns.
      dataEngine.AddKnown("P1Ok", KMPRuntime.Database.Storage.BooleanToDbBit(this.P1Ok));
      dataEngine.AddKnown("P2Ok", KMPRuntime.Database.Storage.BooleanToDbBit(this.P2Ok));
      dataEngine.AddKnown("RokDot", (object)this.RokDot.Rok);
      // Three spellings meet here: the property M_cDot, the parameter McDot and the column
      // [M-cDot]. Nothing ties them together, so renaming any one of them means checking the other
      // two by hand.
      dataEngine.AddKnown("McDot", (object)this.M_cDot.Miesiac);
      dataEngine.AddKnown("Operator", KMPRuntime.Database.Storage.StringToDbString(this.Operator.Operator));
      dataEngine.AddKnown("AmPodNarast1", (object)this.AmPodNarast1);
      dataEngine.AddKnown("AmPodNarast2", (object)this.AmPodNarast2);
      dataEngine.AddKnown("AmBilNarast1", (object)this.AmBilNarast1);
      dataEngine.AddKnown("AmBilNarast2", (object)this.AmBilNarast2);
      // The Puste columns differ in kind. Puste157 and Puste158 are bound raw, Puste159 and
      // Puste160 as Tak_Nie_P flags, and Puste161 as text, so each keeps its own conversion.
      dataEngine.AddKnown("Puste157", (object)this.Puste157);
      dataEngine.AddKnown("Puste158", (object)this.Puste158);
      dataEngine.AddKnown("Puste159", KMPRuntime.Database.Storage.BooleanToDbBit(this.Puste159.Tak_Nie_P));
      dataEngine.AddKnown("Puste160", KMPRuntime.Database.Storage.BooleanToDbBit(this.Puste160.Tak_Nie_P));
      dataEngine.AddKnown("Puste161", KMPRuntime.Database.Storage.StringToDbString(this.Puste161));
      // InitSource is the last call on the engine and comes after every AddKnown, so all the
      // parameters named in the statement are registered before it runs.
      dataEngine.InitSource();
      // UpdateIdentity is called only after InitSource, following the statement that ends in
      // SELECT SCOPE_IDENTITY(). Moving it above InitSource would run it before the engine has
      // received the finished parameter set.
      this.UpdateIdentity();
    }
  }
}
