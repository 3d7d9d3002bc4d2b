/*
 * Deletes one row from the table named by SQLSafeSourceName, in the database named by
 * databaseName, and declares per-column defaults and rule values for the class. Delete matches a
 * row on four identity values: Rok, Miesiac, KRST and NrInw. These values are bound as named
 * parameters rather than written into the SQL text. The identity fields must be set before Delete
 * is called, because they are the only input to the WHERE clause.
 */
using System;
using System.Collections.Generic;
using System.Text;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
    public partial class TableAMNKaSTra : ISqlTable
    {
        #region Record delete
        /// <summary>
        /// Removes every row whose four key columns equal the current identity values. If no row
        /// matches, the statement simply affects nothing, and the method does not inspect any
        /// result from Execute.
        /// </summary>
        public virtual void Delete()
        {
            DataEngine de = new DataEngine(databaseName);

            StringBuilder whereCmd = new StringBuilder();
                    
            // The three numeric keys are cast to int before binding, so the engine receives int
            // parameters. NrInw goes through Storage.StringToDbString before it is bound.
            de.AddKnown("KeyRok", (int)identityRok);
            de.AddKnown("KeyMiesiac", (int)identityMiesiac);
            de.AddKnown("KeyKRST", (int)identityKRST);
            de.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));

            // The @Key names in this text must stay in step with the AddKnown names above.
            // Renaming one side alone leaves a parameter unbound.
            de.SetSQL($"DELETE FROM {SQLSafeSourceName} WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND KRST=@KeyKRST AND NrInw=@KeyNrInw");
            de.Execute();
        }
        #endregion
        #region Field and rule defintion
        /// <summary>
        /// Each range_ array holds one text span covering the whole 32-bit signed range, from
        /// int.MinValue to int.MaxValue, so these columns have no narrower limit.
        /// </summary>
        public string[] range_Rok = new string[1] { "-2147483648-2147483647" };
        public string[] range_Miesiac = new string[1] { "-2147483648-2147483647" };
        public string[] range_KRST = new string[1] { "-2147483648-2147483647" };
        /// <summary>
        /// Each field_ string is built by Language.ZeroStr from a default value and an X pattern
        /// whose length differs per column.
        /// </summary>
        public string field_DSP = Language.ZeroStr("", "XXXX");

        public string field_SyRodzWNP = Language.ZeroStr("", "XXXXXX");

        public string field_NrInw = Language.ZeroStr("", "XXXXXXXXXX");
        public string field_Nazwa = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

        public string[] range_SyZak = new string[1] { "-2147483648-2147483647" };
        public string[] range_SyStan = new string[1] { "-2147483648-2147483647" };
        public string[] range_SyMod = new string[1] { "-2147483648-2147483647" };
        public string field_LiczUmAm = Language.ZeroStr("", "XX");
        public string field_RachBilPod = Language.ZeroStr("", "X");
        public string field_MetodaBil = Language.ZeroStr("", "XX");
        public string field_MetodaPod = Language.ZeroStr("", "XX");
        public string field_SyRoMaj = Language.ZeroStr("", "XXXXXX");
        public string field_SyGrRoMaj = Language.ZeroStr("", "XXXXXX");
        public string field_SyGoWy = Language.ZeroStr("", "XXXXXX");
        public string field_SyRodzDz = Language.ZeroStr("", "XXXXXX");
        public string field_SumaIloCzSkl = Language.ZeroStr("", "XXXXXX");

        public string field_SyGrWNP = Language.ZeroStr("", "XXXXXX");

        public string[] range_SyDost = new string[1] { "-2147483648-2147483647" };
        public string field_SyDotacji = Language.ZeroStr("", "XXXXXX");
        /// <summary>
        /// Date columns start at Dates.InitialDate rather than default(DateTime).
        /// </summary>
        public System.DateTime field_DzZakup = Dates.InitialDate;
        public System.DateTime field_DzPrzych = Dates.InitialDate;
        public System.DateTime field_DzRozch = Dates.InitialDate;
        public System.DateTime field_DzEkspl = Dates.InitialDate;
        public string[] range_RokProd = new string[1] { "-2147483648-2147483647" };
        public string[] range_MiesProd = new string[1] { "-2147483648-2147483647" };
        public string field_NrFabr = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXX");
        public string[] range_IloCzSkl = new string[1] { "-2147483648-2147483647" };
        public string field_SyTyp = Language.ZeroStr("", "XXXXXX");
        public string[] range_IloKontMPK = new string[1] { "-2147483648-2147483647" };
        public string field_Komentarz = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        public string field_Pusste114 = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
        /// <summary>
        /// Oper is the only text field here given a non-empty first argument.
        /// </summary>
        public string field_Oper = Language.ZeroStr("AMOR", "XXXXXXXXXX");
        public System.DateTime field_DataCzas = Dates.InitialDate;
        #endregion
        #region Resource table names
        /// <summary>
        /// Static, so every instance shares it; Delete opens its DataEngine against this name.
        /// </summary>
        private static string databaseName = "FKSQL";
        private static string origSourceName = "AMNKaSTra";
        private static List<string> tempSourceName = new List<string>();
        #endregion
        /// <summary>
        /// All fields take their values from their initializers; the constructor adds no setup.
        /// </summary>
        public TableAMNKaSTra() { }
    }
}
