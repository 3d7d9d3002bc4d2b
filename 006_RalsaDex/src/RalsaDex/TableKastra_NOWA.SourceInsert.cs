/*
 * Maps one row of a wide SQL table, keyed by Rok, Miesiac, KRST and NrInw, to the fields of this
 * partial class and writes it through KMPRuntime's DataEngine. CreateTable builds the table when
 * it is absent and may add a clustered primary key built from GetKey(1, true). Write then calls
 * HasIdentity to choose between Insert and Update. GetSource builds a DataEngine from the fields,
 * order and where filter stored by the three setters, so those setters must run before it.
 * SetSource and ResetSource push and pop a static name list shared by all instances.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using KMPRuntime.Database;
using KMPRuntime;

namespace RalsaDex
{
    public partial class TableKastra_NOWA : KMPRuntime.Database.ISqlTable
    {
        /// <summary>
        /// Sets the dirty flags back to false. Only in-memory flags change here; nothing is sent to
        /// the database.
        /// </summary>
        public virtual void ResetDirty()
        {
            // Wrapped columns keep their flag on the wrapper object. If a wrapper such as Rok is a
            // null reference, this line throws.
            Rok.isDirty_Rok = false;
            Miesiac.isDirty_Miesiac = false;
            isDirty_KRST = false;
            isDirty_DSP = false;
            isDirty_SyRodzWNP = false;
            isDirty_NrInw = false;
            Nazwa.isDirty_NZ_asortymentu = false;
            SyZak.isDirty_SY_zakladu_Z = false;
            // SyStan and SyMod, and SyDost further down, use the same flag name
            // isDirty_Konto_anal_, but each is a separate object, so each needs its own reset.
            SyStan.isDirty_Konto_anal_ = false;
            SyMod.isDirty_Konto_anal_ = false;
            isDirty_LiczUmAm = false;
            isDirty_RachBilPod = false;
            isDirty_MetodaBil = false;
            isDirty_MetodaPod = false;
            // Bit columns are reset through their wrapper's isDirty_Tak_Nie_P, which is the same
            // flag name on each of these wrappers.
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
            // RokProd and MiesProd reuse the Rok and Miesiac flag names of their wrappers,
            // matching how Insert reads RokProd.Rok and MiesProd.Miesiac.
            RokProd.isDirty_Rok = false;
            MiesProd.isDirty_Miesiac = false;
            isDirty_NrFabr = false;
            isDirty_IloCzSkl = false;
            isDirty_SyTyp = false;
            isDirty_IloKontMPK = false;
            Komentarz.isDirty_Komentarz = false;
            isDirty_AmPodRozOgRR = false;
            isDirty_AmPodRozOgMM = false;
            isDirty_NrProgNapr = false;
            isDirty_Puste111 = false;
            // ZmianaZLpNaD and RoboczeBrowsy hold the values for the SQL columns ZmianaZLpNa_D and
            // Puste113. Because the names differ, a search by column name will not find these
            // flags.
            ZmianaZLpNaD.isDirty_Tak_Nie_P = false;
            RoboczeBrowsy.isDirty_Tak_Nie_P = false;
            isDirty_Pusste114 = false;
        }

        /// <summary>
        /// Pushes a name onto tempSourceName. The list is static, so the pushed name is seen by
        /// every instance until ResetSource pops it. Each SetSource needs exactly one matching
        /// ResetSource, in reverse order when calls are nested.
        /// </summary>
        public static void SetSource(string source)
        {
            tempSourceName.Add(source);
        }

        /// <summary>
        /// Pops the name pushed most recently by SetSource. If nothing has been pushed, Count - 1
        /// is -1 and that index is passed to RemoveAt.
        /// </summary>
        public static void ResetSource()
        {
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }

        /// <summary>
        /// Keeps the string as given. GetSource reads it at call time, so it takes effect only if
        /// it is set before GetSource is called.
        /// </summary>
        public virtual void SetFields(string fields)
        {
            this.fields = fields;
        }

        /// <summary>
        /// Stores the ordering string read by GetSource. GetKey returns strings of this shape, for
        /// example "Rok, KRST, NrInw, Miesiac".
        /// </summary>
        public virtual void SetOrder(string order)
        {
            this.order = order;
        }

        /// <summary>
        /// Stores the filter that GetSource passes to DataEngine along with the other stored
        /// settings. The value stays on the instance until it is replaced.
        /// </summary>
        public virtual void SetWhereFilter(string whereFilter)
        {
            this.whereFilter = whereFilter;
        }

        /// <summary>
        /// Builds a new DataEngine on each call from the current values of databaseName, fields,
        /// SQLSafeSourceName, whereFilter and order. Strings are immutable, so later calls to the
        /// setters do not change an engine that has already been returned.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            DataEngine newSource = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return newSource;
        }

        /// <summary>
        /// Returns 8, the number of orderings GetKey handles. CreateTable also requires this to be
        /// above zero before it adds a primary key.
        /// </summary>
        public virtual int KeyCount()
        {
            return 8;
        }

        /// <summary>
        /// Returns the column list for the ordering numbered keyNumber, with DESC after each column
        /// when normalOrder is false. Numbers 1 to 8 select the cases below. Any other value, such
        /// as 0 or 9, falls through to the same list as key 1.
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            List<SqlColumnView> columns = new List<SqlColumnView>();
            // primary
            if (keyNumber == 1)
            {
                // Key 1 is the clustered primary key that CreateTable adds. Its columns are the
                // four identity values that HasIdentity checks.
                if (normalOrder)
                    return "Rok, Miesiac, KRST, NrInw";
                else
                    return "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC";
            }
            // Rok_KRST_NrInw_Miesiac
            if (keyNumber == 2)
            {
                if (normalOrder)
                    return "Rok, KRST, NrInw, Miesiac";
                else
                    return "Rok DESC, KRST DESC, NrInw DESC, Miesiac DESC";
            }
            // Rok_Miesiac_SyZak_KRST_NrInw
            if (keyNumber == 3)
            {
                if (normalOrder)
                    return "Rok, Miesiac, SyZak, KRST, NrInw";
                else
                    return "Rok DESC, Miesiac DESC, SyZak DESC, KRST DESC, NrInw DESC";
            }
            // Rok_SyZak_KRST_NrInw_Miesiac
            if (keyNumber == 4)
            {
                if (normalOrder)
                    return "Rok, SyZak, KRST, NrInw, Miesiac";
                else
                    return "Rok DESC, SyZak DESC, KRST DESC, NrInw DESC, Miesiac DESC";
            }
            // Rok_Miesiac_SyZak_SyStan_KRST_NrInw
            if (keyNumber == 5)
            {
                // For example, GetKey(5, false) gives "Rok DESC, Miesiac DESC, SyZak DESC, SyStan
                // DESC, KRST DESC, NrInw DESC".
                if (normalOrder)
                    return "Rok, Miesiac, SyZak, SyStan, KRST, NrInw";
                else
                    return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC";
            }
            // Rok_SyZak_SyStan_KRST_NrInw_Miesiac
            if (keyNumber == 6)
            {
                if (normalOrder)
                    return "Rok, SyZak, SyStan, KRST, NrInw, Miesiac";
                else
                    return "Rok DESC, SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC, Miesiac DESC";
            }
            // Rok_Miesiac_SyZak_SyStan_SyMod_KRST_NrInw
            if (keyNumber == 7)
            {
                if (normalOrder)
                    return "Rok, Miesiac, SyZak, SyStan, SyMod, KRST, NrInw";
                else
                    return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, SyMod DESC, KRST DESC, NrInw DESC";
            }
            // Rok_Miesiac_NrInw
            if (keyNumber == 8)
            {
                if (normalOrder)
                    return "Rok, Miesiac, NrInw";
                else
                    return "Rok DESC, Miesiac DESC, NrInw DESC";
            }



            // Reached for numbers outside 1 to 8. It gives the same columns as key 1.
            if (normalOrder)
                return "Rok, Miesiac, KRST, NrInw";
            else
                return "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC";
        }

        /// <summary>
        /// Creates the table and then may add a clustered primary key. Both statements are guarded
        /// by IF NOT EXISTS checks against INFORMATION_SCHEMA.
        /// </summary>
        public virtual void CreateTable()
        {
            string oldDatabaseName = databaseName;
            DataEngine newData;

            // The existence test compares TABLE_NAME with SourceName, while CREATE TABLE uses
            // SQLSafeSourceName. Column names here must match those named in Insert. Every column
            // is not null, so each insert needs a value for each column. The declared sizes bound
            // the values: decimal(11,2) holds up to 999999999.99, decimal(5,2) up to 999.99,
            // decimal(4,2) up to 99.99 and decimal(5,4) up to 9.9999.
            newData = new DataEngine(oldDatabaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='"+SourceName+"') CREATE TABLE "+SQLSafeSourceName+" (Rok int not null, Miesiac int not null, KRST int not null, DSP varchar(4) not null, SyRodzWNP varchar(6) not null, NrInw varchar(10) not null, Nazwa varchar(40) not null, SyZak int not null, SyStan int not null, SyMod int not null, LiczUmAm varchar(2) not null, RachBilPod varchar(1) not null, MetodaBil varchar(2) not null, MetodaPod varchar(2) not null, StopaUstBil bit not null, StopaUstPod bit not null, StopaBil decimal(5,2) not null, StopaPod decimal(5,2) not null, WspPodwBil decimal(4,2) not null, WspPodwPod decimal(4,2) not null, WspSkupNskup decimal(5,4) not null, BlokadaBil bit not null, BlokadaPod bit not null, Sezon bit not null, OdpisBil decimal(11,2) not null, OdpisPod decimal(11,2) not null, WPBORR decimal(11,2) not null, WPPrzychRR decimal(11,2) not null, WPRozOgRR decimal(11,2) not null, WPRozCzRR decimal(11,2) not null, WPBrutto decimal(11,2) not null, UmBORR decimal(11,2) not null, UmPrzychRR decimal(11,2) not null, UmRozOgRR decimal(11,2) not null, UmRozCzRR decimal(11,2) not null, UmBiezRR decimal(11,2) not null, UmKorRR decimal(11,2) not null, UmNarast decimal(11,2) not null, WPBOMM decimal(11,2) not null, WPPrzychMM decimal(11,2) not null, WPRozOgMM decimal(11,2) not null, WPRozCzMM decimal(11,2) not null, UmBOMM decimal(11,2) not null, UmPrzychMM decimal(11,2) not null, UmRozOgMM decimal(11,2) not null, UmRozCzMM decimal(11,2) not null, UmBiezMM decimal(11,2) not null, UmKorMM decimal(11,2) not null, AmBilBORR decimal(11,2) not null, AmBilBiezRR decimal(11,2) not null, AmBilKorRR decimal(11,2) not null, AmBilRozCzRR decimal(11,2) not null, AmPodBORR decimal(11,2) not null, AmPodBiezRR decimal(11,2) not null, AmPodKorRR decimal(11,2) not null, AmPodRozCzRR decimal(11,2) not null, AmBilBOMM decimal(11,2) not null, AmBilBiezMM decimal(11,2) not null, AmBilKorMM decimal(11,2) not null, AmBilRozCzMM decimal(11,2) not null, AmPodBOMM decimal(11,2) not null, AmPodBiezMM decimal(11,2) not null, AmPodKorMM decimal(11,2) not null, AmPodRozCzMM decimal(11,2) not null, AmNKUPRR decimal(11,2) not null, AmNKUPMM decimal(11,2) not null, AmBilNarast decimal(11,2) not null, AmPodNarast decimal(11,2) not null, DotacNKUPNarast decimal(11,2) not null, DotacNKUPRR decimal(11,2) not null, DotacNKUPMM decimal(11,2) not null, DotacNRozCzRR decimal(11,2) not null, DotacNRozCzMM decimal(11,2) not null, UlgaInwNarast decimal(11,2) not null, UlgaInwRR decimal(11,2) not null, UlgaInwMM decimal(11,2) not null, UlgaInwRozCzRR decimal(11,2) not null, UlgaInwRozCzMM decimal(11,2) not null, SyRoMaj varchar(6) not null, SyGrRoMaj varchar(6) not null, SyGoWy varchar(6) not null, SyRodzDz varchar(6) not null, SumaIloCzSkl varchar(6) not null, SyGrWNP varchar(6) not null, SyDost int not null, SyDotacji varchar(6) not null, WskRozchCa bit not null, WskPrzerzutu bit not null, WskLaczenia bit not null, WskPodzialu bit not null, WspPrzeceny bit not null, WskZmianKRST bit not null, WskModerniz bit not null, WskDokOper bit not null, WskWNP bit not null, WskModOpis bit not null, DzZakup char(8) not null, DzPrzych char(8) not null, DzRozch char(8) not null, DzEkspl char(8) not null, RokProd int not null, MiesProd int not null, NrFabr varchar(20) not null, IloCzSkl int not null, SyTyp varchar(6) not null, IloKontMPK int not null, Komentarz varchar(70) not null, AmPodRozOgRR decimal(11,2) not null, AmPodRozOgMM decimal(11,2) not null, NrProgNapr decimal(11,2) not null, Puste111 decimal(11,2) not null, ZmianaZLpNa_D bit not null, Puste113 bit not null, Pusste114 varchar(30) not null)");
            newData.Execute();

            bool hasData = true;
            // Uses reflection on the runtime type to look for an instance field named "identity",
            // public or non-public. The constraint is added only when no such field is found.
            hasData = (this.GetType().GetField("identity", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic) != null);
            // The database named "INFRA_ROB" never gets the constraint. KeyCount() returns 8 here,
            // so the last test holds unless an override changes it.
            if (!hasData && databaseName != "INFRA_ROB" && KeyCount() > 0)
            {
                // Reuses newData with new SQL. The constraint is named PK_ followed by SourceName.
                // GetKey(1, true) puts "Rok, Miesiac, KRST, NrInw" inside the parentheses. The
                // check skips this when the table already has a primary key.
                newData.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='"+SourceName+"' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + GetKey(1, true) + ")");
                newData.Execute();
            }
        }

        /// <summary>
        /// Returns true when any of the four stored key values is missing: identityRok,
        /// identityMiesiac or identityKRST has no value, or identityNrInw is null.
        /// </summary>
        public virtual bool HasIdentity()
        {
            return !identityRok.HasValue || !identityMiesiac.HasValue || !identityKRST.HasValue ||
	            (identityNrInw == null);
        }

        public virtual void Write()
        {
            // Write updates only when all four identity values are present. Otherwise it inserts,
            // and the insert ends by calling UpdateIdentity.
            if (HasIdentity())
                Insert();
            else
                Update();
        }

        /// <summary>
        /// Sends one parameterized INSERT that names the table's columns, then calls
        /// UpdateIdentity.
        /// </summary>
        public virtual void Insert()
        {
            // The statement ends with SELECT SCOPE_IDENTITY(). In SQL Server this returns the last
            // identity value produced in the same scope, or NULL when none was produced. The
            // CREATE TABLE above declares no identity column.
            DataEngine writeData = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Rok, Miesiac, KRST, DSP, SyRodzWNP, NrInw, Nazwa, SyZak, SyStan, SyMod, LiczUmAm, RachBilPod, MetodaBil, MetodaPod, StopaUstBil, StopaUstPod, StopaBil, StopaPod, WspPodwBil, WspPodwPod, WspSkupNskup, BlokadaBil, BlokadaPod, Sezon, OdpisBil, OdpisPod, WPBORR, WPPrzychRR, WPRozOgRR, WPRozCzRR, WPBrutto, UmBORR, UmPrzychRR, UmRozOgRR, UmRozCzRR, UmBiezRR, UmKorRR, UmNarast, WPBOMM, WPPrzychMM, WPRozOgMM, WPRozCzMM, UmBOMM, UmPrzychMM, UmRozOgMM, UmRozCzMM, UmBiezMM, UmKorMM, AmBilBORR, AmBilBiezRR, AmBilKorRR, AmBilRozCzRR, AmPodBORR, AmPodBiezRR, AmPodKorRR, AmPodRozCzRR, AmBilBOMM, AmBilBiezMM, AmBilKorMM, AmBilRozCzMM, AmPodBOMM, AmPodBiezMM, AmPodKorMM, AmPodRozCzMM, AmNKUPRR, AmNKUPMM, AmBilNarast, AmPodNarast, DotacNKUPNarast, DotacNKUPRR, DotacNKUPMM, DotacNRozCzRR, DotacNRozCzMM, UlgaInwNarast, UlgaInwRR, UlgaInwMM, UlgaInwRozCzRR, UlgaInwRozCzMM, SyRoMaj, SyGrRoMaj, SyGoWy, SyRodzDz, SumaIloCzSkl, SyGrWNP, SyDost, SyDotacji, WskRozchCa, WskPrzerzutu, WskLaczenia, WskPodzialu, WspPrzeceny, WskZmianKRST, WskModerniz, WskDokOper, WskWNP, WskModOpis, DzZakup, DzPrzych, DzRozch, DzEkspl, RokProd, MiesProd, NrFabr, IloCzSkl, SyTyp, IloKontMPK, Komentarz, AmPodRozOgRR, AmPodRozOgMM, NrProgNapr, Puste111, ZmianaZLpNa_D, Puste113, Pusste114) VALUES (@Rok, @Miesiac, @KRST, @DSP, @SyRodzWNP, @NrInw, @Nazwa, @SyZak, @SyStan, @SyMod, @LiczUmAm, @RachBilPod, @MetodaBil, @MetodaPod, @StopaUstBil, @StopaUstPod, @StopaBil, @StopaPod, @WspPodwBil, @WspPodwPod, @WspSkupNskup, @BlokadaBil, @BlokadaPod, @Sezon, @OdpisBil, @OdpisPod, @WPBORR, @WPPrzychRR, @WPRozOgRR, @WPRozCzRR, @WPBrutto, @UmBORR, @UmPrzychRR, @UmRozOgRR, @UmRozCzRR, @UmBiezRR, @UmKorRR, @UmNarast, @WPBOMM, @WPPrzychMM, @WPRozOgMM, @WPRozCzMM, @UmBOMM, @UmPrzychMM, @UmRozOgMM, @UmRozCzMM, @UmBiezMM, @UmKorMM, @AmBilBORR, @AmBilBiezRR, @AmBilKorRR, @AmBilRozCzRR, @AmPodBORR, @AmPodBiezRR, @AmPodKorRR, @AmPodRozCzRR, @AmBilBOMM, @AmBilBiezMM, @AmBilKorMM, @AmBilRozCzMM, @AmPodBOMM, @AmPodBiezMM, @AmPodKorMM, @AmPodRozCzMM, @AmNKUPRR, @AmNKUPMM, @AmBilNarast, @AmPodNarast, @DotacNKUPNarast, @DotacNKUPRR, @DotacNKUPMM, @DotacNRozCzRR, @DotacNRozCzMM, @UlgaInwNarast, @UlgaInwRR, @UlgaInwMM, @UlgaInwRozCzRR, @UlgaInwRozCzMM, @SyRoMaj, @SyGrRoMaj, @SyGoWy, @SyRodzDz, @SumaIloCzSkl, @SyGrWNP, @SyDost, @SyDotacji, @WskRozchCa, @WskPrzerzutu, @WskLaczenia, @WskPodzialu, @WspPrzeceny, @WskZmianKRST, @WskModerniz, @WskDokOper, @WskWNP, @WskModOpis, @DzZakup, @DzPrzych, @DzRozch, @DzEkspl, @RokProd, @MiesProd, @NrFabr, @IloCzSkl, @SyTyp, @IloKontMPK, @Komentarz, @AmPodRozOgRR, @AmPodRozOgMM, @NrProgNapr, @Puste111, @ZmianaZLpNa_D, @Puste113, @Pusste114); SELECT SCOPE_IDENTITY();");

            // Each AddKnown name matches a @parameter in the statement. A missing or misspelled
            // name leaves that parameter without a value.
            writeData.AddKnown("Rok", Rok.Rok);
            writeData.AddKnown("Miesiac", Miesiac.Miesiac);
            writeData.AddKnown("KRST", KRST);
            // Text values go through Storage.StringToDbString before binding. The widths set in
            // CreateTable, such as 10 for NrInw and 40 for Nazwa, limit what the columns accept.
            writeData.AddKnown("DSP", Storage.StringToDbString(DSP));
            writeData.AddKnown("SyRodzWNP", Storage.StringToDbString(SyRodzWNP));
            writeData.AddKnown("NrInw", Storage.StringToDbString(NrInw));
            writeData.AddKnown("Nazwa", Storage.StringToDbString(Nazwa.NZ_asortymentu));
            // SyZak, SyStan, SyMod and SyDost bind the inner value of their wrapper objects, not
            // the wrapper itself.
            writeData.AddKnown("SyZak", SyZak.SY_zakladu_Z);
            writeData.AddKnown("SyStan", SyStan.Konto_anal_);
            writeData.AddKnown("SyMod", SyMod.Konto_anal_);
            writeData.AddKnown("LiczUmAm", Storage.StringToDbString(LiczUmAm));
            writeData.AddKnown("RachBilPod", Storage.StringToDbString(RachBilPod));
            writeData.AddKnown("MetodaBil", Storage.StringToDbString(MetodaBil));
            writeData.AddKnown("MetodaPod", Storage.StringToDbString(MetodaPod));
            // Bit columns bind each wrapper's Tak_Nie_P value after passing it through
            // Storage.BooleanToDbBit.
            writeData.AddKnown("StopaUstBil", Storage.BooleanToDbBit(StopaUstBil.Tak_Nie_P));
            writeData.AddKnown("StopaUstPod", Storage.BooleanToDbBit(StopaUstPod.Tak_Nie_P));
            // Decimal fields are bound without conversion. A value beyond the column's precision
            // does not fit the column; for example, 1000.00 is too large for the decimal(5,2)
            // StopaBil.
            writeData.AddKnown("StopaBil", StopaBil);
            writeData.AddKnown("StopaPod", StopaPod);
            writeData.AddKnown("WspPodwBil", WspPodwBil);
            writeData.AddKnown("WspPodwPod", WspPodwPod);
            writeData.AddKnown("WspSkupNskup", WspSkupNskup);
            writeData.AddKnown("BlokadaBil", Storage.BooleanToDbBit(BlokadaBil.Tak_Nie_P));
            writeData.AddKnown("BlokadaPod", Storage.BooleanToDbBit(BlokadaPod.Tak_Nie_P));
            writeData.AddKnown("Sezon", Storage.BooleanToDbBit(Sezon.Tak_Nie_P));
            writeData.AddKnown("OdpisBil", OdpisBil);
            writeData.AddKnown("OdpisPod", OdpisPod);
            writeData.AddKnown("WPBORR", WPBORR);
            writeData.AddKnown("WPPrzychRR", WPPrzychRR);
            writeData.AddKnown("WPRozOgRR", WPRozOgRR);
            writeData.AddKnown("WPRozCzRR", WPRozCzRR);
            writeData.AddKnown("WPBrutto", WPBrutto);
            writeData.AddKnown("UmBORR", UmBORR);
            writeData.AddKnown("UmPrzychRR", UmPrzychRR);
            writeData.AddKnown("UmRozOgRR", UmRozOgRR);
            writeData.AddKnown("UmRozCzRR", UmRozCzRR);
            writeData.AddKnown("UmBiezRR", UmBiezRR);
            writeData.AddKnown("UmKorRR", UmKorRR);
            writeData.AddKnown("UmNarast", UmNarast);
            writeData.AddKnown("WPBOMM", WPBOMM);
            writeData.AddKnown("WPPrzychMM", WPPrzychMM);
            writeData.AddKnown("WPRozOgMM", WPRozOgMM);
            writeData.AddKnown("WPRozCzMM", WPRozCzMM);
            writeData.AddKnown("UmBOMM", UmBOMM);
            writeData.AddKnown("UmPrzychMM", UmPrzychMM);
            writeData.AddKnown("UmRozOgMM", UmRozOgMM);
            writeData.AddKnown("UmRozCzMM", UmRozCzMM);
            writeData.AddKnown("UmBiezMM", UmBiezMM);
            writeData.AddKnown("UmKorMM", UmKorMM);
            writeData.AddKnown("AmBilBORR", AmBilBORR);
            writeData.AddKnown("AmBilBiezRR", AmBilBiezRR);
            writeData.AddKnown("AmBilKorRR", AmBilKorRR);
            writeData.AddKnown("AmBilRozCzRR", AmBilRozCzRR);
            writeData.AddKnown("AmPodBORR", AmPodBORR);
            writeData.AddKnown("AmPodBiezRR", AmPodBiezRR);
            writeData.AddKnown("AmPodKorRR", AmPodKorRR);
            writeData.AddKnown("AmPodRozCzRR", AmPodRozCzRR);
            writeData.AddKnown("AmBilBOMM", AmBilBOMM);
            writeData.AddKnown("AmBilBiezMM", AmBilBiezMM);
            writeData.AddKnown("AmBilKorMM", AmBilKorMM);
            writeData.AddKnown("AmBilRozCzMM", AmBilRozCzMM);
            writeData.AddKnown("AmPodBOMM", AmPodBOMM);
            writeData.AddKnown("AmPodBiezMM", AmPodBiezMM);
            writeData.AddKnown("AmPodKorMM", AmPodKorMM);
            writeData.AddKnown("AmPodRozCzMM", AmPodRozCzMM);
            writeData.AddKnown("AmNKUPRR", AmNKUPRR);
            writeData.AddKnown("AmNKUPMM", AmNKUPMM);
            writeData.AddKnown("AmBilNarast", AmBilNarast);
            writeData.AddKnown("AmPodNarast", AmPodNarast);
            writeData.AddKnown("DotacNKUPNarast", DotacNKUPNarast);
            writeData.AddKnown("DotacNKUPRR", DotacNKUPRR);
            writeData.AddKnown("DotacNKUPMM", DotacNKUPMM);
            writeData.AddKnown("DotacNRozCzRR", DotacNRozCzRR);
            writeData.AddKnown("DotacNRozCzMM", DotacNRozCzMM);
            writeData.AddKnown("UlgaInwNarast", UlgaInwNarast);
            writeData.AddKnown("UlgaInwRR", UlgaInwRR);
            writeData.AddKnown("UlgaInwMM", UlgaInwMM);
            writeData.AddKnown("UlgaInwRozCzRR", UlgaInwRozCzRR);
            writeData.AddKnown("UlgaInwRozCzMM", UlgaInwRozCzMM);
            writeData.AddKnown("SyRoMaj", Storage.StringToDbString(SyRoMaj));
            writeData.AddKnown("SyGrRoMaj", Storage.StringToDbString(SyGrRoMaj));
            writeData.AddKnown("SyGoWy", Storage.StringToDbString(SyGoWy));
            writeData.AddKnown("SyRodzDz", Storage.StringToDbString(SyRodzDz));
            writeData.AddKnown("SumaIloCzSkl", Storage.StringToDbString(SumaIloCzSkl));
            writeData.AddKnown("SyGrWNP", Storage.StringToDbString(SyGrWNP));
            writeData.AddKnown("SyDost", SyDost.Konto_anal_);
            writeData.AddKnown("SyDotacji", Storage.StringToDbString(SyDotacji));
            writeData.AddKnown("WskRozchCa", Storage.BooleanToDbBit(WskRozchCa.Tak_Nie_P));
            writeData.AddKnown("WskPrzerzutu", Storage.BooleanToDbBit(WskPrzerzutu.Tak_Nie_P));
            writeData.AddKnown("WskLaczenia", Storage.BooleanToDbBit(WskLaczenia.Tak_Nie_P));
            writeData.AddKnown("WskPodzialu", Storage.BooleanToDbBit(WskPodzialu.Tak_Nie_P));
            writeData.AddKnown("WspPrzeceny", Storage.BooleanToDbBit(WspPrzeceny.Tak_Nie_P));
            writeData.AddKnown("WskZmianKRST", Storage.BooleanToDbBit(WskZmianKRST.Tak_Nie_P));
            writeData.AddKnown("WskModerniz", Storage.BooleanToDbBit(WskModerniz.Tak_Nie_P));
            writeData.AddKnown("WskDokOper", Storage.BooleanToDbBit(WskDokOper.Tak_Nie_P));
            writeData.AddKnown("WskWNP", Storage.BooleanToDbBit(WskWNP.Tak_Nie_P));
            writeData.AddKnown("WskModOpis", Storage.BooleanToDbBit(WskModOpis.Tak_Nie_P));
            // The four date fields go through Storage.DateToDbString with the same format string
            // and are stored in char(8) columns.
            writeData.AddKnown("DzZakup", Storage.DateToDbString(DzZakup, "YYYY/MM/DDZ"));
            writeData.AddKnown("DzPrzych", Storage.DateToDbString(DzPrzych, "YYYY/MM/DDZ"));
            writeData.AddKnown("DzRozch", Storage.DateToDbString(DzRozch, "YYYY/MM/DDZ"));
            writeData.AddKnown("DzEkspl", Storage.DateToDbString(DzEkspl, "YYYY/MM/DDZ"));
            // The production year and month bind the inner Rok and Miesiac values of their
            // wrappers, like the key columns above.
            writeData.AddKnown("RokProd", RokProd.Rok);
            writeData.AddKnown("MiesProd", MiesProd.Miesiac);
            writeData.AddKnown("NrFabr", Storage.StringToDbString(NrFabr));
            writeData.AddKnown("IloCzSkl", IloCzSkl);
            writeData.AddKnown("SyTyp", Storage.StringToDbString(SyTyp));
            writeData.AddKnown("IloKontMPK", IloKontMPK);
            writeData.AddKnown("Komentarz", Storage.StringToDbString(Komentarz.Komentarz));
            writeData.AddKnown("AmPodRozOgRR", AmPodRozOgRR);
            writeData.AddKnown("AmPodRozOgMM", AmPodRozOgMM);
            writeData.AddKnown("NrProgNapr", NrProgNapr);
            writeData.AddKnown("Puste111", Puste111);
            // The parameter and the column are named ZmianaZLpNa_D, while the value comes from
            // ZmianaZLpNaD.
            writeData.AddKnown("ZmianaZLpNa_D", Storage.BooleanToDbBit(ZmianaZLpNaD.Tak_Nie_P));
            // Column Puste113 is filled from RoboczeBrowsy, so renaming either one means changing
            // both this binding and the flag reset in ResetDirty.
            writeData.AddKnown("Puste113", Storage.BooleanToDbBit(RoboczeBrowsy.Tak_Nie_P));
            writeData.AddKnown("Pusste114", Storage.StringToDbString(Pusste114));
            // All values are bound to writeData before InitSource is called on it.
            writeData.InitSource();
            // UpdateIdentity runs only after the statement has been passed to InitSource, so a
            // later Write sees whatever key values it stores.
            UpdateIdentity();
        }
    }
}
