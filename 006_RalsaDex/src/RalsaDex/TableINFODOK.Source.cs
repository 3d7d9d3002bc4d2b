/*
 * Maps one SQL table row to this object and prepares the table: it clears per-column change flags,
 * keeps a stack of source names, holds the field list, filter and sort text that GetSource passes
 * to a new DataEngine, and lists four sort keys. CreateTable creates the table if it does not
 * exist and may add a primary key built from key 1. Write chooses Insert or Update based on the
 * six identity values checked by HasIdentity. The setters must run before GetSource, because each
 * DataEngine copies those strings when it is built.
 */
using KMPRuntime.Database;
using System;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;

namespace RalsaDex
{
    public partial class TableINFODOK : ISqlTable
    {
        /// <summary>
        /// Sets every column's dirty flag to false, so only values changed after this call show as
        /// modified. Some flags belong to this class. Others belong to the member object that holds
        /// the column value and are reset through it, using that object's own flag name
        /// (Rok.isDirty_Rok, Mies.isDirty_Miesiac, and so on). A column added to the table needs
        /// its flag reset here too, or it stays marked from an earlier change.
        /// </summary>
        public virtual void ResetDirty()
        {

            // Rok, RokS, RokProd and RokDot all use the isDirty_Rok flag name. Columns whose
            // holder shares a type share the flag name, even though each flag lives on a separate
            // object.
            Rok.isDirty_Rok = false;
            Mies.isDirty_Miesiac = false;
            SyDok.isDirty_SY_dokumentu_Z = false;
            isDirty_GrDok = false;
            isDirty_SyOper = false;
            NrDokumentu.isDirty_NR_dokumentu = false;
            isDirty_GrpNum = false;
            RokS.isDirty_Rok = false;
            isDirty_DzSyst = false;
            isDirty_DzWyst = false;
            isDirty_DzReal = false;
            isDirty_DzEksl = false;
            isDirty_DzZakup = false;
            isDirty_KRST = false;
            isDirty_DSP = false;
            isDirty_NrInw = false;
            Nazwa.isDirty_NZ_asortymentu = false;
            SyZak.isDirty_SY_zakladu_Z = false;
            SyStan.isDirty_Konto_anal_ = false;
            SyMod.isDirty_Konto_anal_ = false;
            isDirty_LiczUmAm = false;
            isDirty_RachBilPod = false;
            isDirty_MetodaBil = false;
            isDirty_MetodaPod = false;
            StopaUstBil.isDirty_Tak_Nie_P = false;
            StopaUstPod.isDirty_Tak_Nie_P = false;
            isDirty_StopaBil = false;
            isDirty_StopaPod = false;
            isDirty_WspPodwBil = false;
            isDirty_WspPodwPod = false;
            isDirty_WspSkupNkup = false;
            OdpisBmcBil.isDirty_Tak_Nie_P = false;
            OdpisBpcPod.isDirty_Tak_Nie_P = false;
            BlokadaBil.isDirty_Tak_Nie_P = false;
            BlokadaPod.isDirty_Tak_Nie_P = false;
            Sezon.isDirty_Tak_Nie_P = false;
            isDirty_MiesSezon = false;
            isDirty_OdpisBil = false;
            isDirty_OdpisPod = false;
            isDirty_AmBilKor = false;
            isDirty_AmPodKor = false;
            isDirty_WPBrutto = false;
            isDirty_UmNarast = false;
            isDirty_AmBilNarast = false;
            isDirty_AmPodNarast = false;
            isDirty_AmNkup = false;
            isDirty_Dotacja_NKUP = false;
            isDirty_UlgaInw = false;
            isDirty_WarUlepsz = false;
            isDirty_WPBORR1 = false;
            isDirty_WPBORR2 = false;
            isDirty_WPBrutto1 = false;
            isDirty_WpBrutto2 = false;
            isDirty_UmBORR1 = false;
            isDirty_UmBORR2 = false;
            isDirty_UmBiezRR1 = false;
            isDirty_UmBiezRR2 = false;
            isDirty_UmKorRR1 = false;
            isDirty_UmKorRR2 = false;
            isDirty_UmNarast1 = false;
            isDirty_UmNarast2 = false;
            isDirty_WPBOMM1 = false;
            isDirty_WPBOMM2 = false;
            isDirty_UmBOMM1 = false;
            isDirty_UmBOMM2 = false;
            isDirty_UmBiezMM1 = false;
            isDirty_UmBiezMM2 = false;
            isDirty_UmKorMM1 = false;
            isDirty_UmKorMM2 = false;
            isDirty_AmBilBORR1 = false;
            isDirty_AmBilBORR2 = false;
            isDirty_AmBilBiezRR1 = false;
            isDirty_AmBilBiezRR2 = false;
            isDirty_AmBilKorRR1 = false;
            isDirty_AmBilKorRR2 = false;
            isDirty_AmPodBORR1 = false;
            isDirty_AmPodBORR2 = false;
            isDirty_AmPodBiezRR1 = false;
            isDirty_AmPodBiezRR2 = false;
            isDirty_AmPodKorRR1 = false;
            isDirty_AmPodKorRR2 = false;
            isDirty_AmBilBOMM1 = false;
            isDirty_AmBilBOMM2 = false;
            isDirty_AmBilBiezMM1 = false;
            isDirty_AmBilBiezMM2 = false;
            isDirty_AmBilKorMM1 = false;
            isDirty_AmBilKorMM2 = false;
            isDirty_AmPodBOMM1 = false;
            isDirty_AmPodBOMM2 = false;
            isDirty_AmPodBiezMM1 = false;
            isDirty_AmPodBiezMM2 = false;
            isDirty_AmPodKorMM1 = false;
            isDirty_AmPodKorMM2 = false;
            isDirty_AmNKUPRR1 = false;
            isDirty_AmNKUPRR2 = false;
            isDirty_AmNKUPMM1 = false;
            isDirty_AmNKUPMM2 = false;
            isDirty_DotacjaNKUPNar1 = false;
            isDirty_DotacjaNKUPNar2 = false;
            isDirty_DotacjaNKUPRR1 = false;
            isDirty_DotacjaNKUPRR2 = false;
            isDirty_DotacjaNKUPMM1 = false;
            isDirty_DotacjaNKUPMM2 = false;
            isDirty_UlgaInwNar1 = false;
            isDirty_UlgaInwNar2 = false;
            isDirty_UlgaInwRR1 = false;
            isDirty_UlgaInwRR2 = false;
            isDirty_UlgaInwMM1 = false;
            isDirty_UlgaInwMM2 = false;
            isDirty_WarUlepsz1 = false;
            isDirty_WarUlepsz2 = false;
            isDirty_SyRoMaj = false;
            isDirty_SyGrRoMaj = false;
            isDirty_SyGoWy = false;
            isDirty_SyDotac = false;
            isDirty_SyRodzDz = false;
            isDirty_SyRodzWNP = false;
            isDirty_SyGrWNP = false;
            isDirty_SyTyp = false;
            // SyDostaw, SyStan, SyMod, PartSyStan and PartSyMod all reset isDirty_Konto_anal_ on
            // their own holder objects.
            SyDostaw.isDirty_Konto_anal_ = false;
            // The bit columns below, from the CREATE TABLE list, keep their flag in a holder whose
            // flag is isDirty_Tak_Nie_P.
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
            isDirty_NrFabr = false;
            isDirty_Tresc1 = false;
            isDirty_Tresc2 = false;
            LpDz.isDirty_Nr_kolejny = false;
            isDirty_PartKRST = false;
            isDirty_PartDSP = false;
            isDirty_PartNrInw = false;
            PartSyZak.isDirty_SY_zakladu_Z = false;
            PartSyStan.isDirty_Konto_anal_ = false;
            PartSyMod.isDirty_Konto_anal_ = false;
            isDirty_IloCzSklad = false;
            PrzeTran.isDirty_Tak_Nie_P = false;
            Koment.isDirty_Tresc = false;
            isDirty_P1Ok = false;
            isDirty_P2Ok = false;
            RokDot.isDirty_Rok = false;
            // The member M_cDot corresponds to the column [M-cDot]. The column name has a hyphen,
            // so CreateTable writes it in brackets.
            M_cDot.isDirty_Miesiac = false;
            Operator.isDirty_Operator = false;
            isDirty_AmPodNarast1 = false;
            isDirty_AmPodNarast2 = false;
            isDirty_AmBilNarast1 = false;
            isDirty_AmBilNarast2 = false;
            // The Puste157 to Puste161 columns are cleared like the others; the last five CREATE
            // TABLE columns carry the same Puste157–Puste161 names.
            isDirty_Puste157 = false;
            isDirty_Puste158 = false;
            Puste159.isDirty_Tak_Nie_P = false;
            Puste160.isDirty_Tak_Nie_P = false;
            isDirty_Puste161 = false;
        }

        /// <summary>
        /// Appends a name to the shared static tempSourceName list, which every instance of this
        /// class sees. Calls nest like a stack, and ResetSource removes the most recently added
        /// name.
        /// </summary>
        public static void SetSource(string source)
        {
            tempSourceName.Add(source);
        }

        /// <summary>
        /// Removes the last name added by SetSource. Each call must match an earlier SetSource;
        /// with an empty list the index would be -1.
        /// </summary>
        public static void ResetSource()
        {
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }

        /// <summary>
        /// Stores the column list that GetSource passes to DataEngine. The string is used as given,
        /// with no checks.
        /// </summary>
        public virtual void SetFields(string fields)
        {
            this.fields = fields;
        }

        public virtual void SetOrder(string order)
        {
            this.order = order;
        }

        /// <summary>
        /// Stores the filter text for the next GetSource call. It goes into the DataEngine as
        /// given, so any quoting must be done by the caller.
        /// </summary>
        public virtual void SetWhereFilter(string whereFilter)
        {
            this.whereFilter = whereFilter;
        }

        /// <summary>
        /// Builds a new DataEngine on each call from the current database name, fields, safe source
        /// name, filter and order. Later changes to the setters do not affect an engine already
        /// returned.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            DataEngine d = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return d;
        }

        /// <summary>
        /// Matches the four key numbers that GetKey handles. Because it is always positive, the
        /// KeyCount() &gt; 0 test in CreateTable always holds for this class.
        /// </summary>
        public virtual int KeyCount()
        {
            return 4;
        }

        /// <summary>
        /// Returns a comma-separated column list for sorting. When normalOrder is false, each
        /// column gets DESC. For example, GetKey(4, false) returns "RokS DESC, GrpNum DESC,
        /// NrDokumentu DESC".
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            // Key 1 is Rok, Mies, KRST, NrInw, SyDok, NrDokumentu. These are the same six columns
            // whose identity values HasIdentity checks. CreateTable also uses key 1 as the
            // clustered primary key.
            if (keyNumber == 1)
            {
                if (normalOrder)
                { return "Rok, Mies, KRST, NrInw, SyDok, NrDokumentu"; }
                else
                { return "Rok DESC, Mies DESC, KRST DESC, NrInw DESC, SyDok DESC, NrDokumentu DESC"; }
            }
            if (keyNumber == 2)
            {
                if (normalOrder)
                { return "Rok, Mies, GrDok, NrDokumentu, KRST, NrInw"; }
                else
                { return "Rok DESC, Mies DESC, GrDok DESC, NrDokumentu DESC, KRST DESC, NrInw DESC"; }
            }
            if (keyNumber == 3)
            {
                if (normalOrder)
                { return "Rok, SyZak, SyStan, SyDok, NrDokumentu"; }
                else
                { return "Rok DESC, SyZak DESC, SyStan DESC, SyDok DESC, NrDokumentu DESC"; }
            }
            if (keyNumber == 4)
            {
                if (normalOrder)
                { return "RokS, GrpNum, NrDokumentu"; }
                else
                { return "RokS DESC, GrpNum DESC, NrDokumentu DESC"; }
            }
            // Any keyNumber other than 1 to 4, such as 0, 5 or a negative number, falls back to
            // key 1's order instead of failing.
            if (normalOrder)
            { return "Rok, Mies, KRST, NrInw, SyDok, NrDokumentu"; }
            else
            { return "Rok DESC, Mies DESC, KRST DESC, NrInw DESC, SyDok DESC, NrDokumentu DESC"; }
        }

        public virtual void CreateTable()
        {
            // One SQL batch checks INFORMATION_SCHEMA.TABLES by name and creates the table only if
            // no match is found, so calling this again does not fail. Single quotes in SourceName
            // are doubled so the name stays a valid string literal. The CREATE statement itself
            // uses SQLSafeSourceName. Every column is NOT NULL, so each insert must supply a value
            // for all of them.
            DataEngine d = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + SourceName.Replace("'", "''") + "') CREATE TABLE " + SQLSafeSourceName + " (Rok int not null, Mies int not null, SyDok varchar(3) not null, GrDok varchar(3) not null, SyOper varchar(6) not null, NrDokumentu int not null, GrpNum varchar(3) not null, RokS int not null, DzSyst char(8) not null, DzWyst char(8) not null, DzReal char(8) not null, DzEksl char(8) not null, DzZakup char(8) not null, KRST int not null, DSP varchar(4) not null, NrInw varchar(10) not null, Nazwa varchar(40) not null, SyZak int not null, SyStan int not null, SyMod int not null, LiczUmAm varchar(2) not null, RachBilPod char(1) not null, MetodaBil varchar(2) not null, MetodaPod varchar(2) not null, StopaUstBil bit not null, StopaUstPod bit not null, StopaBil decimal(5,2) not null, StopaPod decimal(5,2) not null, WspPodwBil decimal(5,2) not null, WspPodwPod decimal(5,2) not null, WspSkupNkup decimal(5,4) not null, OdpisBmcBil bit not null, OdpisBpcPod bit not null, BlokadaBil bit not null, BlokadaPod bit not null, Sezon bit not null, MiesSezon varchar(12) not null, OdpisBil decimal(11,2) not null, OdpisPod decimal(11,2) not null, AmBilKor decimal(11,2) not null, AmPodKor decimal(11,2) not null, WPBrutto decimal(11,2) not null, UmNarast decimal(11,2) not null, AmBilNarast decimal(11,2) not null, AmPodNarast decimal(11,2) not null, AmNkup decimal(11,2) not null, Dotacja_NKUP decimal(11,2) not null, UlgaInw decimal(11,2) not null, WarUlepsz decimal(11,2) not null, WPBORR1 decimal(11,2) not null, WPBORR2 decimal(11,2) not null, WPBrutto1 decimal(11,2) not null, WpBrutto2 decimal(11,2) not null, UmBORR1 decimal(11,2) not null, UmBORR2 decimal(11,2) not null, UmBiezRR1 decimal(11,2) not null, UmBiezRR2 decimal(11,2) not null, UmKorRR1 decimal(11,2) not null, UmKorRR2 decimal(11,2) not null, UmNarast1 decimal(11,2) not null, UmNarast2 decimal(11,2) not null, WPBOMM1 decimal(11,2) not null, WPBOMM2 decimal(11,2) not null, UmBOMM1 decimal(11,2) not null, UmBOMM2 decimal(11,2) not null, UmBiezMM1 decimal(11,2) not null, UmBiezMM2 decimal(11,2) not null, UmKorMM1 decimal(11,2) not null, UmKorMM2 decimal(11,2) not null, AmBilBORR1 decimal(11,2) not null, AmBilBORR2 decimal(11,2) not null, AmBilBiezRR1 decimal(11,2) not null, AmBilBiezRR2 decimal(11,2) not null, AmBilKorRR1 decimal(11,2) not null, AmBilKorRR2 decimal(11,2) not null, AmPodBORR1 decimal(11,2) not null, AmPodBORR2 decimal(11,2) not null, AmPodBiezRR1 decimal(11,2) not null, AmPodBiezRR2 decimal(11,2) not null, AmPodKorRR1 decimal(11,2) not null, AmPodKorRR2 decimal(11,2) not null, AmBilBOMM1 decimal(11,2) not null, AmBilBOMM2 decimal(11,2) not null, AmBilBiezMM1 decimal(11,2) not null, AmBilBiezMM2 decimal(11,2) not null, AmBilKorMM1 decimal(11,2) not null, AmBilKorMM2 decimal(11,2) not null, AmPodBOMM1 decimal(11,2) not null, AmPodBOMM2 decimal(11,2) not null, AmPodBiezMM1 decimal(11,2) not null, AmPodBiezMM2 decimal(11,2) not null, AmPodKorMM1 decimal(11,2) not null, AmPodKorMM2 decimal(11,2) not null, AmNKUPRR1 decimal(11,2) not null, AmNKUPRR2 decimal(11,2) not null, AmNKUPMM1 decimal(11,2) not null, AmNKUPMM2 decimal(11,2) not null, DotacjaNKUPNar1 decimal(11,2) not null, DotacjaNKUPNar2 decimal(11,2) not null, DotacjaNKUPRR1 decimal(11,2) not null, DotacjaNKUPRR2 decimal(11,2) not null, DotacjaNKUPMM1 decimal(11,2) not null, DotacjaNKUPMM2 decimal(11,2) not null, UlgaInwNar1 decimal(11,2) not null, UlgaInwNar2 decimal(11,2) not null, UlgaInwRR1 decimal(11,2) not null, UlgaInwRR2 decimal(11,2) not null, UlgaInwMM1 decimal(11,2) not null, UlgaInwMM2 decimal(11,2) not null, WarUlepsz1 decimal(11,2) not null, WarUlepsz2 decimal(11,2) not null, SyRoMaj varchar(6) not null, SyGrRoMaj varchar(6) not null, SyGoWy varchar(6) not null, SyDotac varchar(6) not null, SyRodzDz varchar(6) not null, SyRodzWNP varchar(6) not null, SyGrWNP varchar(6) not null, SyTyp varchar(6) not null, SyDostaw int not null, WskPrzychCa bit not null, WskPrzychCz bit not null, WskRozchCa bit not null, WskRozchCz bit not null, WskPrzerzutu bit not null, WskLaczenia bit not null, WskPodzialu bit not null, WskZmianKRST bit not null, WskUzywania bit not null, WskUlepszania bit not null, WskWNP bit not null, WskModOdpisu bit not null, RokProd int not null, MiesProd int not null, NrFabr varchar(20) not null, Tresc1 varchar(20) not null, Tresc2 varchar(20) not null, LpDz int not null, PartKRST int not null, PartDSP varchar(4) not null, PartNrInw varchar(10) not null, PartSyZak int not null, PartSyStan int not null, PartSyMod int not null, IloCzSklad int not null, PrzeTran bit not null, Koment varchar(30) not null, P1Ok bit not null, P2Ok bit not null, RokDot int not null, [M-cDot] int not null, Operator varchar(10) not null, AmPodNarast1 decimal(11,2) not null, AmPodNarast2 decimal(11,2) not null, AmBilNarast1 decimal(11,2) not null, AmBilNarast2 decimal(11,2) not null, Puste157 decimal(11,2) not null, Puste158 decimal(11,2) not null, Puste159 bit not null, Puste160 bit not null, Puste161 varchar(30) not null)");
            // The table must exist before the primary key step below, which alters it.
            d.Execute();
            // This starting value is always replaced by the reflection result two lines down.
            bool identityOK = true;
            // Looks up an instance field named "identity", public or non-public, on the runtime
            // type. A derived class's field therefore counts.
            System.Reflection.FieldInfo fi = this.GetType().GetField("identity", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            identityOK = fi != null;
            // A primary key is added only when three conditions all hold: no "identity" field was
            // found, the database is not "INFRA_ROB", and the class has at least one key.
            if (!identityOK && databaseName != "INFRA_ROB" && this.KeyCount() > 0)
            {
                // Reuses the same DataEngine with new SQL. The TABLE_CONSTRAINTS check skips the
                // ALTER when the table already has a primary key, so running this again is
                // harmless. The constraint is named PK_ plus SourceName and clusters on key 1's
                // ascending columns.
                d.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME='" + SourceName.Replace("'", "''") + "' and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + SQLSafeSourceName + " add constraint PK_" + SourceName + " primary key clustered (" + GetKey(1, true) + ")");
                d.Execute();
            }
        }

        /// <summary>
        /// Returns true if any of the six identity values (Rok, Mies, KRST, NrInw, SyDok,
        /// NrDokumentu) is null. Only when all six are set does it return false. For example, if
        /// only identityNrDokumentu is null, the result is true.
        /// </summary>
        public virtual bool HasIdentity()
        {
            return identityRok == null || identityMies == null || identityKRST == null || identityNrInw == null || identitySyDok == null || identityNrDokumentu == null;
        }

        /// <summary>
        /// Dispatches on HasIdentity. If any key-1 identity value is null, Write calls Insert; if
        /// all six are present, it calls Update. For example, an object whose six identity values
        /// are all set goes to Update. Clearing any one of them sends the next Write to Insert
        /// instead.
        /// </summary>
        public virtual void Write()
        {
            if (HasIdentity())
            {
                Insert();
            }
            else
            {
                Update();
            }
        }
    }
}
