/*
 * Fills the in-memory fields of one TableOpcjeAutoOper_2 record from a DataRowView, one column at
 * a time. ReadIdentity keeps the row view and reads the key from the first column, and
 * ResetIdentity clears both. Each Read method after that copies exactly one named column into one
 * member, converting it with a Storage helper picked by the column type: integer, boolean, string,
 * decimal number, or an integer-encoded date. The Read methods share no state except the target
 * members, so they can be called in any order and each one touches only its own column. Change
 * events for some plain-valued members are also declared here.
 */
using System;
using System.Data;
using KMPRuntime.Database;

namespace RalsaDex
{
  public partial class TableOpcjeAutoOper_2: ISqlTable
  {
    /// <summary>
    /// The event names match the Read methods below that assign a plain value straight to a member
    /// rather than to a property of a wrapper object, such as Tresc1_1 or WPWsp; NrOpcji is the
    /// only such member here without one. Sezon_1, Sezon_2, the RokMiesProd events and IloDok have
    /// no Read method in this file. None of these events is raised in this file.
    /// </summary>
    public event EventHandler eventUpdate_Tresc1_1;
    public event EventHandler eventUpdate_Tresc1_2;
    public event EventHandler eventUpdate_WPWsp;
    public event EventHandler eventUpdate_LiczUmAm1;
    public event EventHandler eventUpdate_LiczUmAm2;
    public event EventHandler eventUpdate_RachBilPod_1;
    public event EventHandler eventUpdate_RachBilPod_2;
    public event EventHandler eventUpdate_MetodaBil_1;
    public event EventHandler eventUpdate_MetodaBil_2;
    public event EventHandler eventUpdate_MetodaPod_1;
    public event EventHandler eventUpdate_MetodaPod_2;
    public event EventHandler eventUpdate_StopaUstBil_1;
    public event EventHandler eventUpdate_StopaUstBil_2;
    public event EventHandler eventUpdate_StopaUstPod_1;
    public event EventHandler eventUpdate_StopaUstPod_2;
    public event EventHandler eventUpdate_Sezon_1;
    public event EventHandler eventUpdate_Sezon_2;
    public event EventHandler eventUpdate_RokMiesProd_Od_1;
    public event EventHandler eventUpdate_RokMiesProd_Do_2;
    public event EventHandler eventUpdate_RokMiesProd_2;
    public event EventHandler eventUpdate_IloDok;


    /// <summary>
    /// Drops the stored row reference and sets identity to 0. Nothing else is reset, so members
    /// loaded by the Read methods keep their last values until they are read again.
    /// </summary>
    public virtual void ResetIdentity()
    {
      dataRowView= null;
      identity= 0;
    }


    /// <summary>
    /// Stores the row view for later use and takes the key from it. This must run before any code
    /// that relies on dataRowView or identity for the current row.
    /// </summary>
    public virtual void ReadIdentity(DataRowView dataRowView)
    {
      this.dataRowView= dataRowView;
      // The key is taken from column position 0 and not by name, so it depends on the order of
      // columns in the view. Unboxing with (int) needs a boxed Int32, so a DBNull or a value of
      // another numeric type such as long throws InvalidCastException.
      identity= (int)dataRowView[0];
    }


    /// <summary>
    /// Sets the Rok property on the Rok member instead of replacing the member. The same pattern is
    /// used for most fields in this file.
    /// </summary>
    public virtual void ReadRok(DataRowView dataRowView)
    {
      Rok.Rok= Storage.DbIntegerToInt(dataRowView["Rok"]);
    }


    public virtual void ReadMies(DataRowView dataRowView)
    {
      Mies.Miesiac= Storage.DbIntegerToInt(dataRowView["Mies"]);
    }


    /// <summary>
    /// One of the few integer members assigned directly. The converted value replaces NrOpcji as a
    /// whole.
    /// </summary>
    public virtual void ReadNrOpcji(DataRowView dataRowView)
    {
      NrOpcji= Storage.DbIntegerToInt(dataRowView["NrOpcji"]);
    }


    /// <summary>
    /// Boolean columns are converted with DbBoolToBoolean and stored in the Tak_Nie_P property of
    /// the member. The ST, WNP, Przychody and all *_Mod members load this way.
    /// </summary>
    public virtual void ReadST(DataRowView dataRowView)
    {
      ST.Tak_Nie_P= Storage.DbBoolToBoolean(dataRowView["ST"]);
    }


    public virtual void ReadWNP(DataRowView dataRowView)
    {
      WNP.Tak_Nie_P= Storage.DbBoolToBoolean(dataRowView["WNP"]);
    }


    public virtual void ReadPrzychody(DataRowView dataRowView)
    {
      Przychody.Tak_Nie_P= Storage.DbBoolToBoolean(dataRowView["Przychody"]);
    }


    /// <summary>
    /// Column names follow the member name with its underscores removed, so SyDok_1 reads "SyDok1"
    /// and NrDok_End_1 reads "NrDokEnd1". A name missing from the view makes the DataRowView
    /// indexer throw.
    /// </summary>
    public virtual void ReadSyDok_1(DataRowView dataRowView)
    {
      SyDok_1.SY_dokumentu_Z= Storage.DbStringToString(dataRowView["SyDok1"]);
    }


    public virtual void ReadSyDok_2(DataRowView dataRowView)
    {
      SyDok_2.SY_dokumentu_Z= Storage.DbStringToString(dataRowView["SyDok2"]);
    }


    /// <summary>
    /// Document numbers are integer columns, converted by DbIntegerToInt into the NR_dokumentu
    /// property.
    /// </summary>
    public virtual void ReadNrDok_1(DataRowView dataRowView)
    {
      NrDok_1.NR_dokumentu= Storage.DbIntegerToInt(dataRowView["NrDok1"]);
    }


    public virtual void ReadNrDok_2(DataRowView dataRowView)
    {
      NrDok_2.NR_dokumentu= Storage.DbIntegerToInt(dataRowView["NrDok2"]);
    }


    public virtual void ReadNrDok_End_1(DataRowView dataRowView)
    {
      NrDok_End_1.NR_dokumentu= Storage.DbIntegerToInt(dataRowView["NrDokEnd1"]);
    }


    public virtual void ReadNrDok_End_2(DataRowView dataRowView)
    {
      NrDok_End_2.NR_dokumentu= Storage.DbIntegerToInt(dataRowView["NrDokEnd2"]);
    }


    /// <summary>
    /// Dates are stored as integers. The value is unboxed directly to Int32 before DbIntToDate
    /// runs, so here a DBNull or a non-Int32 value throws InvalidCastException instead of passing
    /// through a conversion helper. Every Dz* date reader in this file works the same way.
    /// </summary>
    public virtual void ReadDzReal_1(DataRowView dataRowView)
    {
      DzReal_1.Data= Storage.DbIntToDate((Int32)dataRowView["DzReal1"]);
    }


    public virtual void ReadDzReal_2(DataRowView dataRowView)
    {
      DzReal_2.Data= Storage.DbIntToDate((Int32)dataRowView["DzReal2"]);
    }


    /// <summary>
    /// Removing the underscore gives "Tresc11" for Tresc1_1. The string is assigned to the member
    /// itself, which matches the eventUpdate_Tresc1_1 event declared above.
    /// </summary>
    public virtual void ReadTresc1_1(DataRowView dataRowView)
    {
      Tresc1_1= Storage.DbStringToString(dataRowView["Tresc11"]);
    }


    public virtual void ReadTresc1_2(DataRowView dataRowView)
    {
      Tresc1_2= Storage.DbStringToString(dataRowView["Tresc12"]);
    }


    /// <summary>
    /// KRST_Od_1 and KRST_Do_1 are loaded as a pair of "1" members, and KRST_2 as a single "2"
    /// member. No Mod flag is read for this group.
    /// </summary>
    public virtual void ReadKRST_Od_1(DataRowView dataRowView)
    {
      KRST_Od_1.KRST= Storage.DbIntegerToInt(dataRowView["KRSTOd1"]);
    }


    public virtual void ReadKRST_Do_1(DataRowView dataRowView)
    {
      KRST_Do_1.KRST= Storage.DbIntegerToInt(dataRowView["KRSTDo1"]);
    }


    public virtual void ReadKRST_2(DataRowView dataRowView)
    {
      KRST_2.KRST= Storage.DbIntegerToInt(dataRowView["KRST2"]);
    }


    /// <summary>
    /// Only a "2" value is read for DSP. It is stored as a string in the DSP property.
    /// </summary>
    public virtual void ReadDSP_2(DataRowView dataRowView)
    {
      DSP_2.DSP= Storage.DbStringToString(dataRowView["DSP2"]);
    }


    /// <summary>
    /// The inventory-number members hold strings in S_Indeks. NrInw_Start_2 reads "NrInwStart2".
    /// </summary>
    public virtual void ReadNrInw_Od_1(DataRowView dataRowView)
    {
      NrInw_Od_1.S_Indeks= Storage.DbStringToString(dataRowView["NrInwOd1"]);
    }


    public virtual void ReadNrInw_Do_1(DataRowView dataRowView)
    {
      NrInw_Do_1.S_Indeks= Storage.DbStringToString(dataRowView["NrInwDo1"]);
    }


    public virtual void ReadNrInw_Start_2(DataRowView dataRowView)
    {
      NrInw_Start_2.S_Indeks= Storage.DbStringToString(dataRowView["NrInwStart2"]);
    }


    /// <summary>
    /// From here on, most groups come as four readers: _Od_1 and _Do_1 bounds, a boolean _Mod flag,
    /// and a _2 value. All four use the same base column name with a suffix, e.g. "SyZakOd1",
    /// "SyZakDo1", "SyZakMod", "SyZak2".
    /// </summary>
    public virtual void ReadSyZak_Od_1(DataRowView dataRowView)
    {
      SyZak_Od_1.SY_zakladu_Z= Storage.DbIntegerToInt(dataRowView["SyZakOd1"]);
    }


    public virtual void ReadSyZak_Do_1(DataRowView dataRowView)
    {
      SyZak_Do_1.SY_zakladu_Z= Storage.DbIntegerToInt(dataRowView["SyZakDo1"]);
    }


    public virtual void ReadSyZak_Mod(DataRowView dataRowView)
    {
      SyZak_Mod.Tak_Nie_P= Storage.DbBoolToBoolean(dataRowView["SyZakMod"]);
    }


    public virtual void ReadSyZak_2(DataRowView dataRowView)
    {
      SyZak_2.SY_zakladu_Z= Storage.DbIntegerToInt(dataRowView["SyZak2"]);
    }


    /// <summary>
    /// Stored as an integer in the Konto_anal_ property, as are the SyMod and Dostawca members.
    /// </summary>
    public virtual void ReadSyStan_Od_1(DataRowView dataRowView)
    {
      SyStan_Od_1.Konto_anal_= Storage.DbIntegerToInt(dataRowView["SyStanOd1"]);
    }


    public virtual void ReadSyStan_Do_1(DataRowView dataRowView)
    {
      SyStan_Do_1.Konto_anal_= Storage.DbIntegerToInt(dataRowView["SyStanDo1"]);
    }


    public virtual void ReadSyStan_Mod(DataRowView dataRowView)
    {
      SyStan_Mod.Tak_Nie_P= Storage.DbBoolToBoolean(dataRowView["SyStanMod"]);
    }


    public virtual void ReadSyStan_2(DataRowView dataRowView)
    {
      SyStan_2.Konto_anal_= Storage.DbIntegerToInt(dataRowView["SyStan2"]);
    }


    public virtual void ReadSyMod_Od_1(DataRowView dataRowView)
    {
      SyMod_Od_1.Konto_anal_= Storage.DbIntegerToInt(dataRowView["SyModOd1"]);
    }


    public virtual void ReadSyMod_Do_1(DataRowView dataRowView)
    {
      SyMod_Do_1.Konto_anal_= Storage.DbIntegerToInt(dataRowView["SyModDo1"]);
    }


    public virtual void ReadSyMod_Mod(DataRowView dataRowView)
    {
      SyMod_Mod.Tak_Nie_P= Storage.DbBoolToBoolean(dataRowView["SyModMod"]);
    }


    public virtual void ReadSyMod_2(DataRowView dataRowView)
    {
      SyMod_2.Konto_anal_= Storage.DbIntegerToInt(dataRowView["SyMod2"]);
    }


    /// <summary>
    /// Dictionary-style members store a string in SySlownik. The SyRoMaj, SyGoWy, SyRoDz, Typ and
    /// SyRodzWNP groups all load this way.
    /// </summary>
    public virtual void ReadSyRoMaj_Od_1(DataRowView dataRowView)
    {
      SyRoMaj_Od_1.SySlownik= Storage.DbStringToString(dataRowView["SyRoMajOd1"]);
    }


    public virtual void ReadSyRoMaj_Do_1(DataRowView dataRowView)
    {
      SyRoMaj_Do_1.SySlownik= Storage.DbStringToString(dataRowView["SyRoMajDo1"]);
    }


    public virtual void ReadSyRoMaj_Mod(DataRowView dataRowView)
    {
      SyRoMaj_Mod.Tak_Nie_P= Storage.DbBoolToBoolean(dataRowView["SyRoMajMod"]);
    }


    public virtual void ReadSyRoMaj_2(DataRowView dataRowView)
    {
      SyRoMaj_2.SySlownik= Storage.DbStringToString(dataRowView["SyRoMaj2"]);
    }


    public virtual void ReadSyGoWy_Od_1(DataRowView dataRowView)
    {
      SyGoWy_Od_1.SySlownik= Storage.DbStringToString(dataRowView["SyGoWyOd1"]);
    }


    public virtual void ReadSyGoWy_Do_1(DataRowView dataRowView)
    {
      SyGoWy_Do_1.SySlownik= Storage.DbStringToString(dataRowView["SyGoWyDo1"]);
    }


    public virtual void ReadSyGoWy_Mod(DataRowView dataRowView)
    {
      SyGoWy_Mod.Tak_Nie_P= Storage.DbBoolToBoolean(dataRowView["SyGoWyMod"]);
    }


    public virtual void ReadSyGoWy_2(DataRowView dataRowView)
    {
      SyGoWy_2.SySlownik= Storage.DbStringToString(dataRowView["SyGoWy2"]);
    }


    public virtual void ReadSyRoDz_Od_1(DataRowView dataRowView)
    {
      SyRoDz_Od_1.SySlownik= Storage.DbStringToString(dataRowView["SyRoDzOd1"]);
    }


    /// <summary>
    /// This group's second bound is named SyRoDz_Do_2 and reads "SyRoDzDo2". The column name is
    /// built from the member name as in every other reader.
    /// </summary>
    public virtual void ReadSyRoDz_Do_2(DataRowView dataRowView)
    {
      SyRoDz_Do_2.SySlownik= Storage.DbStringToString(dataRowView["SyRoDzDo2"]);
    }


    public virtual void ReadSyRoDz_Mod(DataRowView dataRowView)
    {
      SyRoDz_Mod.Tak_Nie_P= Storage.DbBoolToBoolean(dataRowView["SyRoDzMod"]);
    }


    public virtual void ReadSyRoDz_2(DataRowView dataRowView)
    {
      SyRoDz_2.SySlownik= Storage.DbStringToString(dataRowView["SyRoDz2"]);
    }


    public virtual void ReadTyp_Od_1(DataRowView dataRowView)
    {
      Typ_Od_1.SySlownik= Storage.DbStringToString(dataRowView["TypOd1"]);
    }


    /// <summary>
    /// Here the trailing underscore stays in the column name: Typ_Od_1_1 reads "TypOd1_1", not
    /// "TypOd11". Dostawca_Od_1_1 and SyRodzWNP_Od_1_1 follow the same rule.
    /// </summary>
    public virtual void ReadTyp_Od_1_1(DataRowView dataRowView)
    {
      Typ_Od_1_1.SySlownik= Storage.DbStringToString(dataRowView["TypOd1_1"]);
    }


    public virtual void ReadTyp_Mod(DataRowView dataRowView)
    {
      Typ_Mod.Tak_Nie_P= Storage.DbBoolToBoolean(dataRowView["TypMod"]);
    }


    public virtual void ReadTyp_2(DataRowView dataRowView)
    {
      Typ_2.SySlownik= Storage.DbStringToString(dataRowView["Typ2"]);
    }


    /// <summary>
    /// The DzEkspl bounds and DzEkspl_2 use the same direct Int32 unboxing as the DzReal dates, so
    /// each of these date columns must hold an Int32.
    /// </summary>
    public virtual void ReadDzEkspl_Od_1(DataRowView dataRowView)
    {
      DzEkspl_Od_1.Data= Storage.DbIntToDate((Int32)dataRowView["DzEksplOd1"]);
    }


    public virtual void ReadDzEkspl_Do_1(DataRowView dataRowView)
    {
      DzEkspl_Do_1.Data= Storage.DbIntToDate((Int32)dataRowView["DzEksplDo1"]);
    }


    public virtual void ReadDzEkspl_Mod(DataRowView dataRowView)
    {
      DzEkspl_Mod.Tak_Nie_P= Storage.DbBoolToBoolean(dataRowView["DzEksplMod"]);
    }


    public virtual void ReadDzEkspl_2(DataRowView dataRowView)
    {
      DzEkspl_2.Data= Storage.DbIntToDate((Int32)dataRowView["DzEkspl2"]);
    }


    /// <summary>
    /// The supplier group follows the Typ group's pattern, with Od_1 and Od_1_1 members instead of
    /// an Od/Do pair. It stores integers in Konto_anal_.
    /// </summary>
    public virtual void ReadDostawca_Od_1(DataRowView dataRowView)
    {
      Dostawca_Od_1.Konto_anal_= Storage.DbIntegerToInt(dataRowView["DostawcaOd1"]);
    }


    public virtual void ReadDostawca_Od_1_1(DataRowView dataRowView)
    {
      Dostawca_Od_1_1.Konto_anal_= Storage.DbIntegerToInt(dataRowView["DostawcaOd1_1"]);
    }


    public virtual void ReadDostawca_Mod(DataRowView dataRowView)
    {
      Dostawca_Mod.Tak_Nie_P= Storage.DbBoolToBoolean(dataRowView["DostawcaMod"]);
    }


    public virtual void ReadDostawca_2(DataRowView dataRowView)
    {
      Dostawca_2.Konto_anal_= Storage.DbIntegerToInt(dataRowView["Dostawca2"]);
    }


    public virtual void ReadSyRodzWNP_Od_1(DataRowView dataRowView)
    {
      SyRodzWNP_Od_1.SySlownik= Storage.DbStringToString(dataRowView["SyRodzWNPOd1"]);
    }


    public virtual void ReadSyRodzWNP_Od_1_1(DataRowView dataRowView)
    {
      SyRodzWNP_Od_1_1.SySlownik= Storage.DbStringToString(dataRowView["SyRodzWNPOd1_1"]);
    }


    public virtual void ReadSyRodzWNP_Mod(DataRowView dataRowView)
    {
      SyRodzWNP_Mod.Tak_Nie_P= Storage.DbBoolToBoolean(dataRowView["SyRodzWNPMod"]);
    }


    public virtual void ReadSyRodzWNP_2(DataRowView dataRowView)
    {
      SyRodzWNP_2.SySlownik= Storage.DbStringToString(dataRowView["SyRodzWNP2"]);
    }


    /// <summary>
    /// A single boolean flag with no paired value columns.
    /// </summary>
    public virtual void ReadWPNetto(DataRowView dataRowView)
    {
      WPNetto.Tak_Nie_P= Storage.DbBoolToBoolean(dataRowView["WPNetto"]);
    }


    /// <summary>
    /// WPWsp is a decimal converted with DbNumberToDecimal and assigned whole. It is one of the
    /// members with its own eventUpdate_ event.
    /// </summary>
    public virtual void ReadWPWsp(DataRowView dataRowView)
    {
      WPWsp= Storage.DbNumberToDecimal(dataRowView["WPWsp"]);
    }


    public virtual void ReadUmZero(DataRowView dataRowView)
    {
      UmZero.Tak_Nie_P= Storage.DbBoolToBoolean(dataRowView["UmZero"]);
    }


    /// <summary>
    /// LiczUmAm1 and LiczUmAm2 are plain strings, joined by a LiczUmAm_Mod flag. The flag's column
    /// is "LiczUmAmMod".
    /// </summary>
    public virtual void ReadLiczUmAm1(DataRowView dataRowView)
    {
      LiczUmAm1= Storage.DbStringToString(dataRowView["LiczUmAm1"]);
    }


    public virtual void ReadLiczUmAm_Mod(DataRowView dataRowView)
    {
      LiczUmAm_Mod.Tak_Nie_P= Storage.DbBoolToBoolean(dataRowView["LiczUmAmMod"]);
    }


    public virtual void ReadLiczUmAm2(DataRowView dataRowView)
    {
      LiczUmAm2= Storage.DbStringToString(dataRowView["LiczUmAm2"]);
    }


    /// <summary>
    /// This group and the MetodaBil, MetodaPod, StopaUstBil and StopaUstPod groups each assign two
    /// plain string members directly, with a wrapped _Mod flag between them.
    /// </summary>
    public virtual void ReadRachBilPod_1(DataRowView dataRowView)
    {
      RachBilPod_1= Storage.DbStringToString(dataRowView["RachBilPod1"]);
    }


    public virtual void ReadRachBilPod_Mod(DataRowView dataRowView)
    {
      RachBilPod_Mod.Tak_Nie_P= Storage.DbBoolToBoolean(dataRowView["RachBilPodMod"]);
    }


    public virtual void ReadRachBilPod_2(DataRowView dataRowView)
    {
      RachBilPod_2= Storage.DbStringToString(dataRowView["RachBilPod2"]);
    }


    public virtual void ReadMetodaBil_1(DataRowView dataRowView)
    {
      MetodaBil_1= Storage.DbStringToString(dataRowView["MetodaBil1"]);
    }


    public virtual void ReadMetodaBil_Mod(DataRowView dataRowView)
    {
      MetodaBil_Mod.Tak_Nie_P= Storage.DbBoolToBoolean(dataRowView["MetodaBilMod"]);
    }


    public virtual void ReadMetodaBil_2(DataRowView dataRowView)
    {
      MetodaBil_2= Storage.DbStringToString(dataRowView["MetodaBil2"]);
    }


    public virtual void ReadMetodaPod_1(DataRowView dataRowView)
    {
      MetodaPod_1= Storage.DbStringToString(dataRowView["MetodaPod1"]);
    }


    public virtual void ReadMetodaPod_Mod(DataRowView dataRowView)
    {
      MetodaPod_Mod.Tak_Nie_P= Storage.DbBoolToBoolean(dataRowView["MetodaPodMod"]);
    }


    public virtual void ReadMetodaPod_2(DataRowView dataRowView)
    {
      MetodaPod_2= Storage.DbStringToString(dataRowView["MetodaPod2"]);
    }


    public virtual void ReadStopaUstBil_1(DataRowView dataRowView)
    {
      StopaUstBil_1= Storage.DbStringToString(dataRowView["StopaUstBil1"]);
    }


    public virtual void ReadStopaUstBil_Mod(DataRowView dataRowView)
    {
      StopaUstBil_Mod.Tak_Nie_P= Storage.DbBoolToBoolean(dataRowView["StopaUstBilMod"]);
    }


    public virtual void ReadStopaUstBil_2(DataRowView dataRowView)
    {
      StopaUstBil_2= Storage.DbStringToString(dataRowView["StopaUstBil2"]);
    }


    public virtual void ReadStopaUstPod_1(DataRowView dataRowView)
    {
      StopaUstPod_1= Storage.DbStringToString(dataRowView["StopaUstPod1"]);
    }


    public virtual void ReadStopaUstPod_Mod(DataRowView dataRowView)
    {
      StopaUstPod_Mod.Tak_Nie_P= Storage.DbBoolToBoolean(dataRowView["StopaUstPodMod"]);
    }


    public virtual void ReadStopaUstPod_2(DataRowView dataRowView)
    {
      StopaUstPod_2= Storage.DbStringToString(dataRowView["StopaUstPod2"]);
    }


    /// <summary>
    /// Rate members store decimals in the S_Procent property. Each Stopa group keeps the usual
    /// Od_1, Do_1, Mod and _2 layout.
    /// </summary>
    public virtual void ReadStopaBil_Od_1(DataRowView dataRowView)
    {
      StopaBil_Od_1.S_Procent= Storage.DbNumberToDecimal(dataRowView["StopaBilOd1"]);
    }


    public virtual void ReadStopaBil_Do_1(DataRowView dataRowView)
    {
      StopaBil_Do_1.S_Procent= Storage.DbNumberToDecimal(dataRowView["StopaBilDo1"]);
    }


    public virtual void ReadStopaBil_Mod(DataRowView dataRowView)
    {
      StopaBil_Mod.Tak_Nie_P= Storage.DbBoolToBoolean(dataRowView["StopaBilMod"]);
    }


    public virtual void ReadStopaBil_2(DataRowView dataRowView)
    {
      StopaBil_2.S_Procent= Storage.DbNumberToDecimal(dataRowView["StopaBil2"]);
    }


    public virtual void ReadStopaPod_Od_1(DataRowView dataRowView)
    {
      StopaPod_Od_1.S_Procent= Storage.DbNumberToDecimal(dataRowView["StopaPodOd1"]);
    }


    public virtual void ReadStopaPod_Do_1(DataRowView dataRowView)
    {
      StopaPod_Do_1.S_Procent= Storage.DbNumberToDecimal(dataRowView["StopaPodDo1"]);
    }


    public virtual void ReadStopaPod_Mod(DataRowView dataRowView)
    {
      StopaPod_Mod.Tak_Nie_P= Storage.DbBoolToBoolean(dataRowView["StopaPodMod"]);
    }


    public virtual void ReadStopaPod_2(DataRowView dataRowView)
    {
      StopaPod_2.S_Procent= Storage.DbNumberToDecimal(dataRowView["StopaPod2"]);
    }


    /// <summary>
    /// The IloMiesBilWNP members also use S_Procent and DbNumberToDecimal, so they load the same
    /// way as the rate members.
    /// </summary>
    public virtual void ReadIloMiesBilWNP_Od_1(DataRowView dataRowView)
    {
      IloMiesBilWNP_Od_1.S_Procent= Storage.DbNumberToDecimal(dataRowView["IloMiesBilWNPOd1"]);
    }


    public virtual void ReadIloMiesBilWNP_Do_1(DataRowView dataRowView)
    {
      IloMiesBilWNP_Do_1.S_Procent= Storage.DbNumberToDecimal(dataRowView["IloMiesBilWNPDo1"]);
    }


    /// <summary>
    /// The flag member and its column are both named IloMiesBilMod, without the WNP part the
    /// neighbouring members have.
    /// </summary>
    public virtual void ReadIloMiesBilMod(DataRowView dataRowView)
    {
      IloMiesBilMod.Tak_Nie_P= Storage.DbBoolToBoolean(dataRowView["IloMiesBilMod"]);
    }


    public virtual void ReadIloMiesBilWNP_2(DataRowView dataRowView)
    {
      IloMiesBilWNP_2.S_Procent= Storage.DbNumberToDecimal(dataRowView["IloMiesBilWNP2"]);
    }


    /// <summary>
    /// The last reader in the file loads only the lower IloMiesPodWNP bound, in the same decimal
    /// form as the readers above.
    /// </summary>
    public virtual void ReadIloMiesPodWNP_Od_1(DataRowView dataRowView)
    {
      IloMiesPodWNP_Od_1.S_Procent= Storage.DbNumberToDecimal(dataRowView["IloMiesPodWNPOd1"]);
    }
  }
}
