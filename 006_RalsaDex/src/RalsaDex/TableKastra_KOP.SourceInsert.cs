/*
 * Maps one record type to a SQL Server table through DataEngine: it creates the table and its
 * primary key, inserts a record built from the instance's values, and supplies ORDER BY column
 * lists for eight numbered keys. The query settings for fields, filter and order are kept on the
 * instance and are combined with the source name each time GetSource builds an engine. SetSource
 * and ResetSource push onto and pop from a static list shared by every instance. Write picks
 * Insert or Update by asking HasIdentity whether any of the four identity parts for Rok, Miesiac,
 * KRST and NrInw is unset. The same column set is written out in ResetDirty, CreateTable and
 * Insert in the same order, so adding, removing or renaming a column means editing all three.
 */
namespace RalsaDex
{
    #region Imports
    using System;
    using System.Linq;
    using KMPRuntime.Database;
    using System.Reflection;




    #endregion




    public partial class TableKastra_KOP : ISqlTable
    {

        /// <summary>
        /// Clears the change flag of every column after the instance's values match the stored row.
        /// The flags follow the column order of CreateTable. Columns held in a wrapper object (Rok,
        /// Miesiac, Nazwa, SyZak, SyStan, SyMod, the Tak_Nie_P flags, SyDost, RokProd, MiesProd,
        /// Komentarz) keep their flag on that wrapper, and the rest keep it on this instance.
        /// </summary>
        public virtual void ResetDirty()
        {
            // The wrapper's flag name follows the wrapper's own field (Rok.isDirty_Rok), not the
            // column name, so Miesiac and MiesProd both clear isDirty_Miesiac on their own
            // objects.
            Rok.isDirty_Rok = false;
            Miesiac.isDirty_Miesiac = false;
            isDirty_KRST = false;
            isDirty_DSP = false;
            isDirty_SyRodzWNP = false;
            isDirty_NrInw = false;
            Nazwa.isDirty_NZ_asortymentu = false;
            SyZak.isDirty_SY_zakladu_Z = false;
            // SyStan and SyMod, and SyDost further down, are cleared through the same
            // isDirty_Konto_anal_ flag, each on its own wrapper instance.
            SyStan.isDirty_Konto_anal_ = false;
            SyMod.isDirty_Konto_anal_ = false;
            isDirty_LiczUmAm = false;
            isDirty_RachBilPod = false;
            isDirty_MetodaBil = false;
            isDirty_MetodaPod = false;
            // All bit columns from CreateTable are backed by wrappers whose value and flag are
            // Tak_Nie_P and isDirty_Tak_Nie_P. Insert reads the same Tak_Nie_P value for each of
            // these columns.
            StopaUstBil.isDirty_Tak_Nie_P = false;
            StopaUstPod.isDirty_Tak_Nie_P = false;
            isDirty_StopaBil = false;
            isDirty_StopaPod = false;
            isDirty_WspPodwBil = false;
            isDirty_WspPodwPod = false;
            isDirty_WspSkupNskup = false;
            BlokadaBil.isDirty_Tak_Nie_P = false;
            BlokadaPod.isDirty_Tak_Nie_P = false;
            Sezon.isDirty_Tak_Nie_P = false;
            isDirty_OdpisBil = false;
            isDirty_OdpisPod = false;
            isDirty_WPBORR = false;
            isDirty_WPPrzychRR = false;
            isDirty_WPRozOgRR = false;
            isDirty_WPRozCzRR = false;
            isDirty_WPBrutto = false;
            isDirty_UmBORR = false;
            isDirty_UmPrzychRR = false;
            isDirty_UmRozOgRR = false;
            isDirty_UmRozCzRR = false;
            isDirty_UmBiezRR = false;
            isDirty_UmKorRR = false;
            isDirty_UmNarast = false;
            isDirty_WPBOMM = false;
            isDirty_WPPrzychMM = false;
            isDirty_WPRozOgMM = false;
            isDirty_WPRozCzMM = false;
            isDirty_UmBOMM = false;
            isDirty_UmPrzychMM = false;
            isDirty_UmRozOgMM = false;
            isDirty_UmRozCzMM = false;
            isDirty_UmBiezMM = false;
            isDirty_UmKorMM = false;
            isDirty_AmBilBORR = false;
            isDirty_AmBilBiezRR = false;
            isDirty_AmBilKorRR = false;
            isDirty_AmBilRozCzRR = false;
            isDirty_AmPodBORR = false;
            isDirty_AmPodBiezRR = false;
            isDirty_AmPodKorRR = false;
            isDirty_AmPodRozCzRR = false;
            isDirty_AmBilBOMM = false;
            isDirty_AmBilBiezMM = false;
            isDirty_AmBilKorMM = false;
            isDirty_AmBilRozCzMM = false;
            isDirty_AmPodBOMM = false;
            isDirty_AmPodBiezMM = false;
            isDirty_AmPodKorMM = false;
            isDirty_AmPodRozCzMM = false;
            isDirty_AmNKUPRR = false;
            isDirty_AmNKUPMM = false;
            isDirty_AmBilNarast = false;
            isDirty_AmPodNarast = false;
            isDirty_DotacNKUPNarast = false;
            isDirty_DotacNKUPRR = false;
            isDirty_DotacNKUPMM = false;
            isDirty_DotacNRozCzRR = false;
            isDirty_DotacNRozCzMM = false;
            isDirty_UlgaInwNarast = false;
            isDirty_UlgaInwRR = false;
            isDirty_UlgaInwMM = false;
            isDirty_UlgaInwRozCzRR = false;
            isDirty_UlgaInwRozCzMM = false;
            isDirty_SyRoMaj = false;
            isDirty_SyGrRoMaj = false;
            isDirty_SyGoWy = false;
            isDirty_SyRodzDz = false;
            isDirty_SumaIloCzSkl = false;
            isDirty_SyGrWNP = false;
            SyDost.isDirty_Konto_anal_ = false;
            isDirty_SyDotacji = false;
            WskRozchCa.isDirty_Tak_Nie_P = false;
            WskPrzerzutu.isDirty_Tak_Nie_P = false;
            WskLaczenia.isDirty_Tak_Nie_P = false;
            WskPodzialu.isDirty_Tak_Nie_P = false;
            WspPrzeceny.isDirty_Tak_Nie_P = false;
            WskZmianKRST.isDirty_Tak_Nie_P = false;
            WskModerniz.isDirty_Tak_Nie_P = false;
            WskDokOper.isDirty_Tak_Nie_P = false;
            WskWNP.isDirty_Tak_Nie_P = false;
            WskModOpis.isDirty_Tak_Nie_P = false;
            isDirty_DzZakup = false;
            isDirty_DzPrzych = false;
            isDirty_DzRozch = false;
            isDirty_DzEkspl = false;
            RokProd.isDirty_Rok = false;
            MiesProd.isDirty_Miesiac = false;
            isDirty_NrFabr = false;
            isDirty_IloCzSkl = false;
            isDirty_SyTyp = false;
            isDirty_IloKontMPK = false;
            Komentarz.isDirty_Komentarz = false;
            isDirty_AmPodRozOgRR = false;
            isDirty_AmPodRozOgMM = false;
            // The Puste columns are reset like the others. Puste110, Puste111 and Puste114 are
            // plain fields, while Puste112 and Puste113 are Tak_Nie_P wrappers matching their bit
            // columns.
            isDirty_Puste110 = false;
            isDirty_Puste111 = false;
            Puste112.isDirty_Tak_Nie_P = false;
            Puste113.isDirty_Tak_Nie_P = false;
            isDirty_Puste114 = false;
        }


        /// <summary>
        /// Set source which this object should use in it's SQL operation
        /// </summary>
        /// <param name="source"></param>
        public static void SetSource(string source)
        {
            // tempSourceName is static, so this change is seen by every instance of the class.
            // Entries are appended, and ResetSource drops the newest one, which makes the list
            // work as a stack. Each SetSource should be matched by one ResetSource, with nested
            // calls undone in reverse order.
            tempSourceName.Add(source);
        }

        /// <summary>
        /// Reset default sourcename
        /// </summary>
        public static void ResetSource()
        {
            // Removes only the entry added last, so after two SetSource calls one ResetSource
            // leaves the first source in place. An unmatched call removes an entry that some other
            // caller added.
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }

        /// <summary>
        /// Set custom fields onto internal datasource for SQL command
        /// </summary>
        /// <param name="fields"></param>
        public virtual void SetFields(string fields)
        {
            // Stored on this instance and read only when GetSource builds an engine, so it must be
            // set before GetSource is called.
            this.fields = fields;
        }

        /// <summary>
        /// Set how the rows should be ordered
        /// </summary>
        /// <param name="order"></param>
        public virtual void SetOrder(string order)
        {
            // Like the fields and the filter, this value reaches SQL only through GetSource.
            // GetKey returns column lists in the form this setting can take.
            this.order = order;
        }

        /// <summary>
        /// Set custom filter onto internal datasource for SQL command
        /// </summary>
        /// <param name="whereFilter"></param>
        public virtual void SetWhereFilter(string whereFilter)
        {
            // The filter text is passed as given into the engine built by GetSource.
            this.whereFilter = whereFilter;
        }

        /// <summary>
        /// Builds a new DataEngine on each call from the database name, the selected fields,
        /// SQLSafeSourceName, the filter and the order. The strings are passed by value, so setting
        /// new values afterwards does not change an engine that was already returned. It only
        /// affects the next call.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            DataEngine var_engine = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return var_engine;
        }

        /// <summary>
        /// Get key count for this table
        /// </summary>
        /// <returns></returns>
        public virtual int KeyCount()
        {
            // Matches the eight key numbers that GetKey handles explicitly. CreateTable adds a
            // primary key only when this count is above zero, and then always from key 1.
            return 8;
        }

        /// <summary>The key numbers GetKey takes, by name (Key._1 is key 1).</summary>
        public static class Key { public const int _1 = 1; }

        /// <summary>
        /// Get key string
        /// </summary>
        /// <param name="keyNumber"></param>
        /// <returns></returns>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            // Each key is a column list that can be used as an ORDER BY or key definition. When
            // normalOrder is false, the same columns come back in the same order with DESC after
            // each one. Keys 1 and 2 use the same four columns in a different order: key 2 moves
            // Miesiac to the end.
            if (keyNumber == 1)
            {
                if (normalOrder)
                {
                    return "Rok, Miesiac, KRST, NrInw";
                }
                else
                {
                    return "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC";
                }
            }
            if (keyNumber == 2)
            {
                if (normalOrder)
                {
                    return "Rok, KRST, NrInw, Miesiac";
                }
                else
                {
                    return "Rok DESC, KRST DESC, NrInw DESC, Miesiac DESC";
                }
            }
            if (keyNumber == 3)
            {
                if (normalOrder)
                {
                    // Keys 3 to 7 grow key 1 and key 2 step by step. Odd keys keep Miesiac second,
                    // and even keys move it last. Keys 3 and 4 add SyZak, keys 5 and 6 add SyStan
                    // after it, and key 7 adds SyMod as well.
                    return "Rok, Miesiac, SyZak, KRST, NrInw";
                }
                else
                {
                    return "Rok DESC, Miesiac DESC, SyZak DESC, KRST DESC, NrInw DESC";
                }
            }
            if (keyNumber == 4)
            {
                if (normalOrder)
                {
                    return "Rok, SyZak, KRST, NrInw, Miesiac";
                }
                else
                {
                    return "Rok DESC, SyZak DESC, KRST DESC, NrInw DESC, Miesiac DESC";
                }
            }
            if (keyNumber == 5)
            {
                if (normalOrder)
                {
                    return "Rok, Miesiac, SyZak, SyStan, KRST, NrInw";
                }
                else
                {
                    return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC";
                }
            }
            if (keyNumber == 6)
            {
                if (normalOrder)
                {
                    return "Rok, SyZak, SyStan, KRST, NrInw, Miesiac";
                }
                else
                {
                    return "Rok DESC, SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC, Miesiac DESC";
                }
            }
            if (keyNumber == 7)
            {
                if (normalOrder)
                {
                    return "Rok, Miesiac, SyZak, SyStan, SyMod, KRST, NrInw";
                }
                else
                {
                    return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, SyMod DESC, KRST DESC, NrInw DESC";
                }
            }
            // Key 8 is the only list without KRST: it sorts by Rok, Miesiac and NrInw alone.
            if (keyNumber == 8)
            {
                if (normalOrder)
                {
                    return "Rok, Miesiac, NrInw";
                }
                else
                {
                    return "Rok DESC, Miesiac DESC, NrInw DESC";
                }
            }
            // Any other number, such as 0, 9 or a negative value, falls back to the key 1 columns
            // rather than failing, so GetKey(42, false) returns the descending key 1 list.
            if (normalOrder)
            {
                return "Rok, Miesiac, KRST, NrInw";
            }
            else
            {
                return "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC";
            }
        }

        /// <summary>
        /// Auto create table within SQL database
        /// </summary>
        public virtual void CreateTable()
        {
            // This local copies the static databaseName, so the rest of the method uses the same
            // value that GetSource and Insert pass to DataEngine.
            String databaseName = TableKastra_KOP.databaseName;
            // The existence check compares INFORMATION_SCHEMA.TABLES.TABLE_NAME with the plain
            // SourceName, while CREATE TABLE uses SQLSafeSourceName. When the table already
            // exists, nothing is created and its existing columns are left unchanged. Every column
            // is declared not null, so Insert must supply a value for each one. The amount columns
            // are decimal(11,2), the Tak_Nie_P columns are bit, and the Dz date columns are
            // char(8).
            DataEngine var_engine = new DataEngine(databaseName,
                "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='"
                + SourceName + "') CREATE TABLE " + SQLSafeSourceName + " (" +
                    "Rok int not null" +
                    ", Miesiac int not null" +
                    ", KRST int not null" +
                    ", DSP varchar(4) not null" +
                    ", SyRodzWNP varchar(6) not null" +
                    ", NrInw varchar(10) not null" +
                    ", Nazwa varchar(40) not null" +
                    ", SyZak int not null" +
                    ", SyStan int not null" +
                    ", SyMod int not null" +
                    ", LiczUmAm varchar(2) not null" +
                    ", RachBilPod varchar(1) not null" +
                    ", MetodaBil varchar(2) not null" +
                    ", MetodaPod varchar(2) not null" +
                    ", StopaUstBil bit not null" +
                    ", StopaUstPod bit not null" +
                    ", StopaBil decimal(5,2) not null" +
                    ", StopaPod decimal(5,2) not null" +
                    ", WspPodwBil decimal(4,2) not null" +
                    ", WspPodwPod decimal(4,2) not null" +
                    ", WspSkupNskup decimal(5,4) not null" +
                    ", BlokadaBil bit not null" +
                    ", BlokadaPod bit not null" +
                    ", Sezon bit not null" +
                    ", OdpisBil decimal(11,2) not null" +
                    ", OdpisPod decimal(11,2) not null" +
                    ", WPBORR decimal(11,2) not null" +
                    ", WPPrzychRR decimal(11,2) not null" +
                    ", WPRozOgRR decimal(11,2) not null" +
                    ", WPRozCzRR decimal(11,2) not null" +
                    ", WPBrutto decimal(11,2) not null" +
                    ", UmBORR decimal(11,2) not null" +
                    ", UmPrzychRR decimal(11,2) not null" +
                    ", UmRozOgRR decimal(11,2) not null" +
                    ", UmRozCzRR decimal(11,2) not null" +
                    ", UmBiezRR decimal(11,2) not null" +
                    ", UmKorRR decimal(11,2) not null" +
                    ", UmNarast decimal(11,2) not null" +
                    ", WPBOMM decimal(11,2) not null" +
                    ", WPPrzychMM decimal(11,2) not null" +
                    ", WPRozOgMM decimal(11,2) not null" +
                    ", WPRozCzMM decimal(11,2) not null" +
                    ", UmBOMM decimal(11,2) not null" +
                    ", UmPrzychMM decimal(11,2) not null" +
                    ", UmRozOgMM decimal(11,2) not null" +
                    ", UmRozCzMM decimal(11,2) not null" +
                    ", UmBiezMM decimal(11,2) not null" +
                    ", UmKorMM decimal(11,2) not null" +
                    ", AmBilBORR decimal(11,2) not null" +
                    ", AmBilBiezRR decimal(11,2) not null" +
                    ", AmBilKorRR decimal(11,2) not null" +
                    ", AmBilRozCzRR decimal(11,2) not null" +
                    ", AmPodBORR decimal(11,2) not null" +
                    ", AmPodBiezRR decimal(11,2) not null" +
                    ", AmPodKorRR decimal(11,2) not null" +
                    ", AmPodRozCzRR decimal(11,2) not null" +
                    ", AmBilBOMM decimal(11,2) not null" +
                    ", AmBilBiezMM decimal(11,2) not null" +
                    ", AmBilKorMM decimal(11,2) not null" +
                    ", AmBilRozCzMM decimal(11,2) not null" +
                    ", AmPodBOMM decimal(11,2) not null" +
                    ", AmPodBiezMM decimal(11,2) not null" +
                    ", AmPodKorMM decimal(11,2) not null" +
                    ", AmPodRozCzMM decimal(11,2) not null" +
                    ", AmNKUPRR decimal(11,2) not null" +
                    ", AmNKUPMM decimal(11,2) not null" +
                    ", AmBilNarast decimal(11,2) not null" +
                    ", AmPodNarast decimal(11,2) not null" +
                    ", DotacNKUPNarast decimal(11,2) not null" +
                    ", DotacNKUPRR decimal(11,2) not null" +
                    ", DotacNKUPMM decimal(11,2) not null" +
                    ", DotacNRozCzRR decimal(11,2) not null" +
                    ", DotacNRozCzMM decimal(11,2) not null" +
                    ", UlgaInwNarast decimal(11,2) not null" +
                    ", UlgaInwRR decimal(11,2) not null" +
                    ", UlgaInwMM decimal(11,2) not null" +
                    ", UlgaInwRozCzRR decimal(11,2) not null" +
                    ", UlgaInwRozCzMM decimal(11,2) not null" +
                    ", SyRoMaj varchar(6) not null" +
                    ", SyGrRoMaj varchar(6) not null" +
                    ", SyGoWy varchar(6) not null" +
                    ", SyRodzDz varchar(6) not null" +
                    ", SumaIloCzSkl varchar(6) not null" +
                    ", SyGrWNP varchar(6) not null" +
                    ", SyDost int not null" +
                    ", SyDotacji varchar(6) not null" +
                    ", WskRozchCa bit not null" +
                    ", WskPrzerzutu bit not null" +
                    ", WskLaczenia bit not null" +
                    ", WskPodzialu bit not null" +
                    ", WspPrzeceny bit not null" +
                    ", WskZmianKRST bit not null" +
                    ", WskModerniz bit not null" +
                    ", WskDokOper bit not null" +
                    ", WskWNP bit not null" +
                    ", WskModOpis bit not null" +
                    ", DzZakup char(8) not null" +
                    ", DzPrzych char(8) not null" +
                    ", DzRozch char(8) not null" +
                    ", DzEkspl char(8) not null" +
                    ", RokProd int not null" +
                    ", MiesProd int not null" +
                    ", NrFabr varchar(20) not null" +
                    ", IloCzSkl int not null" +
                    ", SyTyp varchar(6) not null" +
                    ", IloKontMPK int not null" +
                    ", Komentarz varchar(70) not null" +
                    ", AmPodRozOgRR decimal(11,2) not null" +
                    ", AmPodRozOgMM decimal(11,2) not null" +
                    ", Puste110 decimal(11,2) not null" +
                    ", Puste111 decimal(11,2) not null" +
                    ", Puste112 bit not null" +
                    ", Puste113 bit not null" +
                    ", Puste114 varchar(30) not null" +
                    ")");
            // Runs the create statement before the key step so that the ALTER TABLE below has a
            // table to work on.
            var_engine.Execute();

            // The true value is overwritten at once. The real test is whether the runtime type
            // declares an instance field named identity, public or not.
            bool isIdentity = true;
            FieldInfo field = this.GetType().GetField("identity", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            isIdentity = !(field == null);

            // A primary key is added only when there is no identity field, the database name is
            // not INFRA_ROB, and KeyCount reports at least one key. If any of these fails, the
            // table keeps whatever key it was created with.
            if (!isIdentity && databaseName != "INFRA_ROB" && KeyCount() > 0)
            {
                // The check against TABLE_CONSTRAINTS for an existing PRIMARY KEY on this table
                // means a second run adds nothing. The constraint is named PK_ followed by
                // SourceName and clusters on GetKey(1, true), which gives Rok, Miesiac, KRST,
                // NrInw in ascending order.
                var_engine.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='"
                    + SourceName + "' and CONSTRAINT_TYPE='PRIMARY KEY') alter table "
                    + SQLSafeSourceName
                    + " add constraint PK_" + SourceName
                    + " primary key clustered (" + GetKey(1, true) + ")");
                // Reuses the same engine after SetSQL has replaced its statement, instead of
                // building a new one.
                var_engine.Execute();
            }
        }

        /// <summary>
        /// Returns if any of the current identity values is missing
        /// </summary>
        /// <returns>True if an identity value is missing</returns>
        public virtual bool HasIdentity()
        {
            // Returns true when any of the four identity parts is missing. Rok, Miesiac and KRST
            // are nullable values tested with HasValue, while NrInw is tested against null. For
            // example, with Rok, Miesiac and KRST set but identityNrInw null, the result is true.
            // Write treats true as meaning there is no stored row yet.
            return (!identityRok.HasValue || !identityMiesiac.HasValue || !identityKRST.HasValue || identityNrInw == null);
        }
        
        /// <summary>
        /// Write to database... this will decide if update or insert should be used
        /// </summary>
        public virtual void Write()
        {
            // A record counts as stored only when all four identity parts are set. Otherwise it
            // goes through Insert, even if some of the parts are present.
            if (HasIdentity())
            {
                this.Insert();
            }
            else
            {
                this.Update();
            }
        }

        /// <summary>
        /// Insert current instance data as a new record to database
        /// </summary>
        public virtual void Insert()
        {
            // The column list and the @ parameter list must stay in the same order and have the
            // same length as the AddKnown calls below. Every column is not null in CreateTable, so
            // no AddKnown can be left out. The statement ends with SELECT SCOPE_IDENTITY(), which
            // returns a result set after the insert.
            DataEngine var_engine = new DataEngine(
                databaseName,
                "INSERT INTO " + SQLSafeSourceName +
                " (Rok, Miesiac, KRST, DSP, SyRodzWNP, NrInw, Nazwa, SyZak, SyStan, SyMod, LiczUmAm, RachBilPod, MetodaBil, MetodaPod, StopaUstBil, StopaUstPod, StopaBil, StopaPod, WspPodwBil, WspPodwPod, WspSkupNskup, BlokadaBil, BlokadaPod, Sezon, OdpisBil, OdpisPod, WPBORR, WPPrzychRR, WPRozOgRR, WPRozCzRR, WPBrutto, UmBORR, UmPrzychRR, UmRozOgRR, UmRozCzRR, UmBiezRR, UmKorRR, UmNarast, WPBOMM, WPPrzychMM, WPRozOgMM, WPRozCzMM, UmBOMM, UmPrzychMM, UmRozOgMM, UmRozCzMM, UmBiezMM, UmKorMM, AmBilBORR, AmBilBiezRR, AmBilKorRR, AmBilRozCzRR, AmPodBORR, AmPodBiezRR, AmPodKorRR, AmPodRozCzRR, AmBilBOMM, AmBilBiezMM, AmBilKorMM, AmBilRozCzMM, AmPodBOMM, AmPodBiezMM, AmPodKorMM, AmPodRozCzMM, AmNKUPRR, AmNKUPMM, AmBilNarast, AmPodNarast, DotacNKUPNarast, DotacNKUPRR, DotacNKUPMM, DotacNRozCzRR, DotacNRozCzMM, UlgaInwNarast, UlgaInwRR, UlgaInwMM, UlgaInwRozCzRR, UlgaInwRozCzMM, SyRoMaj, SyGrRoMaj, SyGoWy, SyRodzDz, SumaIloCzSkl, SyGrWNP, SyDost, SyDotacji, WskRozchCa, WskPrzerzutu, WskLaczenia, WskPodzialu, WspPrzeceny, WskZmianKRST, WskModerniz, WskDokOper, WskWNP, WskModOpis, DzZakup, DzPrzych, DzRozch, DzEkspl, RokProd, MiesProd, NrFabr, IloCzSkl, SyTyp, IloKontMPK, Komentarz, AmPodRozOgRR, AmPodRozOgMM, Puste110, Puste111, Puste112, Puste113, Puste114) " +
                "VALUES (@Rok, @Miesiac, @KRST, @DSP, @SyRodzWNP, @NrInw, @Nazwa, @SyZak, @SyStan, @SyMod, @LiczUmAm, @RachBilPod, @MetodaBil, @MetodaPod, @StopaUstBil, @StopaUstPod, @StopaBil, @StopaPod, @WspPodwBil, @WspPodwPod, @WspSkupNskup, @BlokadaBil, @BlokadaPod, @Sezon, @OdpisBil, @OdpisPod, @WPBORR, @WPPrzychRR, @WPRozOgRR, @WPRozCzRR, @WPBrutto, @UmBORR, @UmPrzychRR, @UmRozOgRR, @UmRozCzRR, @UmBiezRR, @UmKorRR, @UmNarast, @WPBOMM, @WPPrzychMM, @WPRozOgMM, @WPRozCzMM, @UmBOMM, @UmPrzychMM, @UmRozOgMM, @UmRozCzMM, @UmBiezMM, @UmKorMM, @AmBilBORR, @AmBilBiezRR, @AmBilKorRR, @AmBilRozCzRR, @AmPodBORR, @AmPodBiezRR, @AmPodKorRR, @AmPodRozCzRR, @AmBilBOMM, @AmBilBiezMM, @AmBilKorMM, @AmBilRozCzMM, @AmPodBOMM, @AmPodBiezMM, @AmPodKorMM, @AmPodRozCzMM, @AmNKUPRR, @AmNKUPMM, @AmBilNarast, @AmPodNarast, @DotacNKUPNarast, @DotacNKUPRR, @DotacNKUPMM, @DotacNRozCzRR, @DotacNRozCzMM, @UlgaInwNarast, @UlgaInwRR, @UlgaInwMM, @UlgaInwRozCzRR, @UlgaInwRozCzMM, @SyRoMaj, @SyGrRoMaj, @SyGoWy, @SyRodzDz, @SumaIloCzSkl, @SyGrWNP, @SyDost, @SyDotacji, @WskRozchCa, @WskPrzerzutu, @WskLaczenia, @WskPodzialu, @WspPrzeceny, @WskZmianKRST, @WskModerniz, @WskDokOper, @WskWNP, @WskModOpis, @DzZakup, @DzPrzych, @DzRozch, @DzEkspl, @RokProd, @MiesProd, @NrFabr, @IloCzSkl, @SyTyp, @IloKontMPK, @Komentarz, @AmPodRozOgRR, @AmPodRozOgMM, @Puste110, @Puste111, @Puste112, @Puste113, @Puste114); SELECT SCOPE_IDENTITY();");
            // Wrapped columns are read through their inner member, such as Rok.Rok,
            // SyZak.SY_zakladu_Z or Nazwa.NZ_asortymentu. Plain numeric and decimal fields such as
            // KRST are passed unchanged.
            var_engine.AddKnown("Rok", Rok.Rok);
            var_engine.AddKnown("Miesiac", Miesiac.Miesiac);
            var_engine.AddKnown("KRST", KRST);
            // Every varchar column goes through Storage.StringToDbString before it is bound,
            // including NrInw, which is part of the identity and of every key.
            var_engine.AddKnown("DSP", Storage.StringToDbString(DSP));
            var_engine.AddKnown("SyRodzWNP", Storage.StringToDbString(SyRodzWNP));
            var_engine.AddKnown("NrInw", Storage.StringToDbString(NrInw));
            var_engine.AddKnown("Nazwa", Storage.StringToDbString(Nazwa.NZ_asortymentu));
            // SyZak, SyStan, SyMod and SyDost are int columns and are bound from the wrapper value
            // itself, without the string conversion used for the Sy varchar columns.
            var_engine.AddKnown("SyZak", SyZak.SY_zakladu_Z);
            var_engine.AddKnown("SyStan", SyStan.Konto_anal_);
            var_engine.AddKnown("SyMod", SyMod.Konto_anal_);
            var_engine.AddKnown("LiczUmAm", Storage.StringToDbString(LiczUmAm));
            var_engine.AddKnown("RachBilPod", Storage.StringToDbString(RachBilPod));
            var_engine.AddKnown("MetodaBil", Storage.StringToDbString(MetodaBil));
            var_engine.AddKnown("MetodaPod", Storage.StringToDbString(MetodaPod));
            // Every bit column is bound through Storage.BooleanToDbBit from its wrapper's
            // Tak_Nie_P value. This keeps the same set of columns that ResetDirty clears through
            // isDirty_Tak_Nie_P.
            var_engine.AddKnown("StopaUstBil", Storage.BooleanToDbBit(StopaUstBil.Tak_Nie_P));
            var_engine.AddKnown("StopaUstPod", Storage.BooleanToDbBit(StopaUstPod.Tak_Nie_P));
            // The rates and factors bound here go into decimal(5,2), decimal(4,2) and decimal(5,4)
            // columns, which are narrower than the decimal(11,2) used for the amounts below.
            var_engine.AddKnown("StopaBil", StopaBil);
            var_engine.AddKnown("StopaPod", StopaPod);
            var_engine.AddKnown("WspPodwBil", WspPodwBil);
            var_engine.AddKnown("WspPodwPod", WspPodwPod);
            var_engine.AddKnown("WspSkupNskup", WspSkupNskup);
            var_engine.AddKnown("BlokadaBil", Storage.BooleanToDbBit(BlokadaBil.Tak_Nie_P));
            var_engine.AddKnown("BlokadaPod", Storage.BooleanToDbBit(BlokadaPod.Tak_Nie_P));
            var_engine.AddKnown("Sezon", Storage.BooleanToDbBit(Sezon.Tak_Nie_P));
            var_engine.AddKnown("OdpisBil", OdpisBil);
            var_engine.AddKnown("OdpisPod", OdpisPod);
            var_engine.AddKnown("WPBORR", WPBORR);
            var_engine.AddKnown("WPPrzychRR", WPPrzychRR);
            var_engine.AddKnown("WPRozOgRR", WPRozOgRR);
            var_engine.AddKnown("WPRozCzRR", WPRozCzRR);
            var_engine.AddKnown("WPBrutto", WPBrutto);
            var_engine.AddKnown("UmBORR", UmBORR);
            var_engine.AddKnown("UmPrzychRR", UmPrzychRR);
            var_engine.AddKnown("UmRozOgRR", UmRozOgRR);
            var_engine.AddKnown("UmRozCzRR", UmRozCzRR);
            var_engine.AddKnown("UmBiezRR", UmBiezRR);
            var_engine.AddKnown("UmKorRR", UmKorRR);
            var_engine.AddKnown("UmNarast", UmNarast);
            var_engine.AddKnown("WPBOMM", WPBOMM);
            var_engine.AddKnown("WPPrzychMM", WPPrzychMM);
            var_engine.AddKnown("WPRozOgMM", WPRozOgMM);
            var_engine.AddKnown("WPRozCzMM", WPRozCzMM);
            var_engine.AddKnown("UmBOMM", UmBOMM);
            var_engine.AddKnown("UmPrzychMM", UmPrzychMM);
            var_engine.AddKnown("UmRozOgMM", UmRozOgMM);
            var_engine.AddKnown("UmRozCzMM", UmRozCzMM);
            var_engine.AddKnown("UmBiezMM", UmBiezMM);
            var_engine.AddKnown("UmKorMM", UmKorMM);
            var_engine.AddKnown("AmBilBORR", AmBilBORR);
            var_engine.AddKnown("AmBilBiezRR", AmBilBiezRR);
            var_engine.AddKnown("AmBilKorRR", AmBilKorRR);
            var_engine.AddKnown("AmBilRozCzRR", AmBilRozCzRR);
            var_engine.AddKnown("AmPodBORR", AmPodBORR);
            var_engine.AddKnown("AmPodBiezRR", AmPodBiezRR);
            var_engine.AddKnown("AmPodKorRR", AmPodKorRR);
            var_engine.AddKnown("AmPodRozCzRR", AmPodRozCzRR);
            var_engine.AddKnown("AmBilBOMM", AmBilBOMM);
            var_engine.AddKnown("AmBilBiezMM", AmBilBiezMM);
            var_engine.AddKnown("AmBilKorMM", AmBilKorMM);
            var_engine.AddKnown("AmBilRozCzMM", AmBilRozCzMM);
            var_engine.AddKnown("AmPodBOMM", AmPodBOMM);
            var_engine.AddKnown("AmPodBiezMM", AmPodBiezMM);
            var_engine.AddKnown("AmPodKorMM", AmPodKorMM);
            var_engine.AddKnown("AmPodRozCzMM", AmPodRozCzMM);
            var_engine.AddKnown("AmNKUPRR", AmNKUPRR);
            var_engine.AddKnown("AmNKUPMM", AmNKUPMM);
            var_engine.AddKnown("AmBilNarast", AmBilNarast);
            var_engine.AddKnown("AmPodNarast", AmPodNarast);
            var_engine.AddKnown("DotacNKUPNarast", DotacNKUPNarast);
            var_engine.AddKnown("DotacNKUPRR", DotacNKUPRR);
            var_engine.AddKnown("DotacNKUPMM", DotacNKUPMM);
            var_engine.AddKnown("DotacNRozCzRR", DotacNRozCzRR);
            var_engine.AddKnown("DotacNRozCzMM", DotacNRozCzMM);
            var_engine.AddKnown("UlgaInwNarast", UlgaInwNarast);
            var_engine.AddKnown("UlgaInwRR", UlgaInwRR);
            var_engine.AddKnown("UlgaInwMM", UlgaInwMM);
            var_engine.AddKnown("UlgaInwRozCzRR", UlgaInwRozCzRR);
            var_engine.AddKnown("UlgaInwRozCzMM", UlgaInwRozCzMM);
            var_engine.AddKnown("SyRoMaj", Storage.StringToDbString(SyRoMaj));
            var_engine.AddKnown("SyGrRoMaj", Storage.StringToDbString(SyGrRoMaj));
            var_engine.AddKnown("SyGoWy", Storage.StringToDbString(SyGoWy));
            var_engine.AddKnown("SyRodzDz", Storage.StringToDbString(SyRodzDz));
            var_engine.AddKnown("SumaIloCzSkl", Storage.StringToDbString(SumaIloCzSkl));
            var_engine.AddKnown("SyGrWNP", Storage.StringToDbString(SyGrWNP));
            var_engine.AddKnown("SyDost", SyDost.Konto_anal_);
            var_engine.AddKnown("SyDotacji", Storage.StringToDbString(SyDotacji));
            var_engine.AddKnown("WskRozchCa", Storage.BooleanToDbBit(WskRozchCa.Tak_Nie_P));
            var_engine.AddKnown("WskPrzerzutu", Storage.BooleanToDbBit(WskPrzerzutu.Tak_Nie_P));
            var_engine.AddKnown("WskLaczenia", Storage.BooleanToDbBit(WskLaczenia.Tak_Nie_P));
            var_engine.AddKnown("WskPodzialu", Storage.BooleanToDbBit(WskPodzialu.Tak_Nie_P));
            var_engine.AddKnown("WspPrzeceny", Storage.BooleanToDbBit(WspPrzeceny.Tak_Nie_P));
            var_engine.AddKnown("WskZmianKRST", Storage.BooleanToDbBit(WskZmianKRST.Tak_Nie_P));
            var_engine.AddKnown("WskModerniz", Storage.BooleanToDbBit(WskModerniz.Tak_Nie_P));
            var_engine.AddKnown("WskDokOper", Storage.BooleanToDbBit(WskDokOper.Tak_Nie_P));
            var_engine.AddKnown("WskWNP", Storage.BooleanToDbBit(WskWNP.Tak_Nie_P));
            var_engine.AddKnown("WskModOpis", Storage.BooleanToDbBit(WskModOpis.Tak_Nie_P));
            // All four Dz date columns are converted by Storage.DateToDbString with the same
            // format string "YYYY/MM/DDZ" before binding into their char(8) columns.
            var_engine.AddKnown("DzZakup", Storage.DateToDbString(DzZakup, "YYYY/MM/DDZ"));
            var_engine.AddKnown("DzPrzych", Storage.DateToDbString(DzPrzych, "YYYY/MM/DDZ"));
            var_engine.AddKnown("DzRozch", Storage.DateToDbString(DzRozch, "YYYY/MM/DDZ"));
            var_engine.AddKnown("DzEkspl", Storage.DateToDbString(DzEkspl, "YYYY/MM/DDZ"));
            // RokProd and MiesProd reuse the same wrapper members as the key columns, Rok and
            // Miesiac, even though they are stored in separate int columns.
            var_engine.AddKnown("RokProd", RokProd.Rok);
            var_engine.AddKnown("MiesProd", MiesProd.Miesiac);
            var_engine.AddKnown("NrFabr", Storage.StringToDbString(NrFabr));
            var_engine.AddKnown("IloCzSkl", IloCzSkl);
            var_engine.AddKnown("SyTyp", Storage.StringToDbString(SyTyp));
            var_engine.AddKnown("IloKontMPK", IloKontMPK);
            // Komentarz is read from its wrapper's Komentarz member and converted like the other
            // strings for its varchar(70) column.
            var_engine.AddKnown("Komentarz", Storage.StringToDbString(Komentarz.Komentarz));
            var_engine.AddKnown("AmPodRozOgRR", AmPodRozOgRR);
            var_engine.AddKnown("AmPodRozOgMM", AmPodRozOgMM);
            var_engine.AddKnown("Puste110", Puste110);
            var_engine.AddKnown("Puste111", Puste111);
            var_engine.AddKnown("Puste112", Storage.BooleanToDbBit(Puste112.Tak_Nie_P));
            var_engine.AddKnown("Puste113", Storage.BooleanToDbBit(Puste113.Tak_Nie_P));
            var_engine.AddKnown("Puste114", Storage.StringToDbString(Puste114));

            // The statement runs through InitSource rather than Execute, which CreateTable uses.
            // The INSERT and the SELECT SCOPE_IDENTITY() are sent together as one batch.
            var_engine.InitSource();
            // Called only after InitSource has run the batch, so any state it reads from the
            // engine call already reflects the inserted row.
            UpdateIdentity();

        }

        


    }



}
