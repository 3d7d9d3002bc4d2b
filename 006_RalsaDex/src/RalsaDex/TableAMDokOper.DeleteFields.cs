/*
 * Deletes one row from the FKSQL data source and holds default values for the row's columns.
 * Delete creates a DataEngine for the static database name and binds the six identity values as
 * named parameters. It then sets a DELETE statement that refers to those parameters and executes
 * it. The range_ arrays each hold one string spanning the full Int32 range. The text field_
 * members get their starting values from Language.ZeroStr, and the DateTime members start at
 * Dates.InitialDate.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Data.SqlClient;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
  public partial class TableAMDokOper : ISqlTable
  {
    /// <summary>
    /// Delete passes this name to DataEngine. It is static, so every instance uses the same
    /// database.
    /// </summary>
    private static string databaseName = "FKSQL";

    private static string origSourceName = "AMDokOper";

    /// <summary>
    /// This list is static, so it is created once and shared by every instance.
    /// </summary>
    private static List<string> tempSourceName = new List<string>();

    /// <summary>
    /// The values are bound as parameters, so they never appear in the SQL text. The WHERE clause
    /// needs all six key columns to match, so a row that differs in any one of them is left in
    /// place.
    /// </summary>
    public virtual void Delete()
      {
        var datasource = new DataEngine(databaseName);
        var SQL = new StringBuilder();

        // Integer identities are cast to Int32 before they are bound. The two string identities go
        // through Storage.StringToDbString first.
        datasource.AddKnown("KeyRok", (Int32)identityRok);
        datasource.AddKnown("KeyMies", (Int32)identityMies);
        datasource.AddKnown("KeyKRST", (Int32)identityKRST);
        datasource.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
        datasource.AddKnown("KeySyDok", Storage.StringToDbString(identitySyDok));
        datasource.AddKnown("KeyNR_dokumentu", (Int32)identityNR_dokumentu);

        // Each @Key name must match an AddKnown name above exactly. The table name comes from
        // SQLSafeSourceName, not origSourceName.
        datasource.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE Rok=@KeyRok AND Mies=@KeyMies AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND SyDok=@KeySyDok AND NR_dokumentu=@KeyNR_dokumentu");

        // Execute returns nothing to the caller, so Delete cannot report how many rows were
        // removed.
        datasource.Execute();
      }

    /// <summary>
    /// Concatenating the three literals gives "-2147483648-2147483647": Int32.MinValue and
    /// Int32.MaxValue joined by a hyphen. Every range_ array below holds this same single string.
    /// </summary>
    public string[] range_Rok = new string[] { "-2147483648" + "-" + "2147483647" };

    public string[] range_Mies = new string[] { "-2147483648" + "-" + "2147483647" };

    /// <summary>
    /// Each text default passes an empty first argument and a pattern of X characters to
    /// Language.ZeroStr. The pattern length differs by field: three X here, forty for field_Nazwa.
    /// </summary>
    public string field_SyDok = Language.ZeroStr("", "XXX");

    public string field_GrDok = Language.ZeroStr("", "XXX");

    public string field_SyOper = Language.ZeroStr("", "XXXXXX");

    public string[] range_NR_dokumentu = new string[] { "-2147483648" + "-" + "2147483647" };

    public string field_GrpNum = Language.ZeroStr("", "XXX");

    public string[] range_RokS = new string[] { "-2147483648" + "-" + "2147483647" };

    /// <summary>
    /// This and the other date columns start at Dates.InitialDate.
    /// </summary>
    public DateTime field_DzSyst = Dates.InitialDate;

    public DateTime field_DzWyst = Dates.InitialDate;

    public DateTime field_DzReal = Dates.InitialDate;

    public DateTime field_DzEksl = Dates.InitialDate;

    public DateTime field_DzZakup = Dates.InitialDate;

    public string[] range_KRST = new string[] { "-2147483648" + "-" + "2147483647" };

    public string field_DSP = Language.ZeroStr("", "XXXX");

    public string field_NrInw = Language.ZeroStr("", "XXXXXXXXXX");

    public string field_Nazwa = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

    public string[] range_SyZak = new string[] { "-2147483648" + "-" + "2147483647" };

    public string[] range_SyStan = new string[] { "-2147483648" + "-" + "2147483647" };

    public string[] range_SyMod = new string[] { "-2147483648" + "-" + "2147483647" };

    public string field_LiczUmAm = Language.ZeroStr("", "XX");

    public string field_RachBilPod = Language.ZeroStr("", "X");

    public string field_MetodaBil = Language.ZeroStr("", "XX");

    public string field_MetodaPod = Language.ZeroStr("", "XX");

    public string field_MiesSezon = Language.ZeroStr("", "XXXXXXXXXXXX");

    public string field_SyRoMaj = Language.ZeroStr("", "XXXXXX");

    public string field_SyGrRoMaj = Language.ZeroStr("", "XXXXXX");

    public string field_SyGoWy = Language.ZeroStr("", "XXXXXX");

    public string field_SyDotac = Language.ZeroStr("", "XXXXXX");

    public string field_SyRodzDz = Language.ZeroStr("", "XXXXXX");

    public string field_SyRodzWNP = Language.ZeroStr("", "XXXXXX");

    public string field_SyGrWNP = Language.ZeroStr("", "XXXXXX");

    public string field_SyTyp = Language.ZeroStr("", "XXXXXX");

    public string[] range_SyDostaw = new string[] { "-2147483648" + "-" + "2147483647" };

    /// <summary>
    /// Ranges marked static, starting here, are shared by every instance. Replacing or changing one
    /// of them affects all objects, unlike instance ranges such as range_Rok.
    /// </summary>
    public static string[] range_RokProd = new string[] { "-2147483648" + "-" + "2147483647" };

    public static string[] range_MiesProd = new string[] { "-2147483648" + "-" + "2147483647" };

    public string field_NrFabr = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");

    public string field_Tresc1 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");

    public string field_Tresc2 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");

    public static string[] range_LpDz = new string[] { "-2147483648" + "-" + "2147483647" };

    public static string[] range_PartKRST = new string[] { "-2147483648" + "-" + "2147483647" };

    public string field_PartDSP = Language.ZeroStr("", "XXXX");

    public string field_PartNrInw = Language.ZeroStr("", "XXXXXXXXXX");

    public static string[] range_PartSyZak = new string[] { "-2147483648" + "-" + "2147483647" };

    public static string[] range_PartSyStan = new string[] { "-2147483648" + "-" + "2147483647" };

    public static string[] range_PartSyMod = new string[] { "-2147483648" + "-" + "2147483647" };

    public static string[] range_IloCzSklad = new string[] { "-2147483648" + "-" + "2147483647" };

    public string field_Koment = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

    public static string[] range_RokDot = new string[] { "-2147483648" + "-" + "2147483647" };

    public static string[] range_McDot = new string[] { "-2147483648" + "-" + "2147483647" };

    public string field_Puste100 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

    /// <summary>
    /// This is the only text default with a non-empty first argument, "AMOR", paired with a
    /// ten-character pattern.
    /// </summary>
    public string field_Oper = Language.ZeroStr("AMOR", "XXXXXXXXXX");

    public DateTime field_DataCzas = Dates.InitialDate;

    /// <summary>
    /// The constructor body is empty. All defaults come from the field initializers above, which
    /// run before it.
    /// </summary>
    public TableAMDokOper()
    {
    }
  }
}
