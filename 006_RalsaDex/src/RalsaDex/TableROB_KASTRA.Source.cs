/*
 * Supplies the table-level plumbing for one SQL table: query setup, sort keys, table creation,
 * change tracking and the choice between insert and update. SetFields, SetOrder and SetWhereFilter
 * only store strings, which GetSource later passes with databaseName and SQLSafeSourceName into a
 * new DataEngine, so they must be called before GetSource to take effect. SetSource and
 * ResetSource act as a push and pop on a static list shared by all instances and must be paired.
 * GetKey turns a key number into a comma-separated column list in SQL ordering syntax. Write picks
 * Insert or Update by whether HasIdentity finds any of the nine identity values missing.
 */
using System;
using KMPRuntime;
using KMPRuntime.Database;

namespace RalsaDex
{
    public partial class TableROB_KASTRA : ISqlTable
    {
        /// <summary>
        /// Clears the change flag of each column in the same order the columns appear in
        /// CreateTable, so a column added to the table needs a matching line here. Most flags live
        /// on the column's own member object and are named after that member's type, which is why
        /// many members share a flag name such as isDirty_S_Kwota.
        /// </summary>
        public virtual void ResetDirty()
        {
            Rok.isDirty_Rok = false;
            Miesiac.isDirty_Miesiac = false;
            KRST.isDirty_KRST = false;
            DSP.isDirty_DSP = false;
            SyRodzWNP.isDirty_SySlownik = false;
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
            WspPodwBil.isDirty_S_Wspolczynnik_podw_ = false;
            WspPodwPod.isDirty_S_Wspolczynnik_podw_ = false;
            WspSkupNskup.isDirty_S_Procent = false;
            BlokadaBil.isDirty_Tak_Nie_P = false;
            BlokadaPod.isDirty_Tak_Nie_P = false;
            Sezon.isDirty_Tak_Nie_P = false;
            OdpisBil.isDirty_S_Kwota = false;
            OdpisPod.isDirty_S_Kwota = false;
            WPBORR.isDirty_S_Kwota = false;
            WPPrzychRR.isDirty_S_Kwota = false;
            WPRozOgRR.isDirty_S_Kwota = false;
            WPRozCzRR.isDirty_S_Kwota = false;
            WPBrutto.isDirty_S_Kwota = false;
            UmBORR.isDirty_S_Kwota = false;
            UmPrzychRR.isDirty_S_Kwota = false;
            UmRozOgRR.isDirty_S_Kwota = false;
            UmRozCzRR.isDirty_S_Kwota = false;
            UmBiezRR.isDirty_S_Kwota = false;
            UmKorRR.isDirty_S_Kwota = false;
            UmNarast.isDirty_S_Kwota = false;
            WPBOMM.isDirty_S_Kwota = false;
            WPPrzychMM.isDirty_S_Kwota = false;
            WPRozOgMM.isDirty_S_Kwota = false;
            WPRozCzMM.isDirty_S_Kwota = false;
            UmBOMM.isDirty_S_Kwota = false;
            UmPrzychMM.isDirty_S_Kwota = false;
            UmRozOgMM.isDirty_S_Kwota = false;
            UmRozCzMM.isDirty_S_Kwota = false;
            UmBiezMM.isDirty_S_Kwota = false;
            UmKorMM.isDirty_S_Kwota = false;
            AmBilBORR.isDirty_S_Kwota = false;
            AmBilBiezRR.isDirty_S_Kwota = false;
            AmBilKorRR.isDirty_S_Kwota = false;
            AmBilRozCzRR.isDirty_S_Kwota = false;
            AmPodBORR.isDirty_S_Kwota = false;
            AmPodBiezRR.isDirty_S_Kwota = false;
            AmPodKorRR.isDirty_S_Kwota = false;
            AmPodRozCzRR.isDirty_S_Kwota = false;
            AmBilBOMM.isDirty_S_Kwota = false;
            AmBilBiezMM.isDirty_S_Kwota = false;
            AmBilKorMM.isDirty_S_Kwota = false;
            AmBilRozCzMM.isDirty_S_Kwota = false;
            AmPodBOMM.isDirty_S_Kwota = false;
            AmPodBiezMM.isDirty_S_Kwota = false;
            AmPodKorMM.isDirty_S_Kwota = false;
            AmPodRozCzMM.isDirty_S_Kwota = false;
            AmNKUPRR.isDirty_S_Kwota = false;
            AmNKUPMM.isDirty_S_Kwota = false;
            AmBilNarast.isDirty_S_Kwota = false;
            AmPodNarast.isDirty_S_Kwota = false;
            DotacNKUPNarast.isDirty_S_Kwota = false;
            DotacNKUPRR.isDirty_S_Kwota = false;
            DotacNKUPMM.isDirty_S_Kwota = false;
            DotacNRozCzRR.isDirty_S_Kwota = false;
            DotacNRozCzMM.isDirty_S_Kwota = false;
            UlgaInwNarast.isDirty_S_Kwota = false;
            UlgaInwRR.isDirty_S_Kwota = false;
            UlgaInwMM.isDirty_S_Kwota = false;
            UlgaInwRozCzRR.isDirty_S_Kwota = false;
            UlgaInwRozCzMM.isDirty_S_Kwota = false;
            SyRoMaj.isDirty_SySlownik = false;
            SyGrRoMaj.isDirty_SySlownik = false;
            SyGoWy.isDirty_SySlownik = false;
            SyRodzDz.isDirty_SySlownik = false;
            SyRodzWNP1.isDirty_SySlownik = false;
            SyGrWNP.isDirty_SySlownik = false;
            SyDost.isDirty_Konto_anal_ = false;
            SyDotacji.isDirty_SySlownik = false;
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
            // DzZakup through DzEkspl, and later IloKontMPK, AmPodRozOgRR and AmPodRozOgMM, keep
            // their flags as fields of this class instead of on a member object.
            isDirty_DzZakup = false;
            isDirty_DzPrzych = false;
            isDirty_DzRozch = false;
            isDirty_DzEkspl = false;
            RokProd.isDirty_Rok = false;
            MiesProd.isDirty_Miesiac = false;
            NrFabr.isDirty_NrFabr = false;
            IloCzSkl.isDirty_NrCzSkl = false;
            SyTyp.isDirty_SySlownik = false;
            isDirty_IloKontMPK = false;
            Komentarz.isDirty_Komentarz = false;
            isDirty_AmPodRozOgRR = false;
            isDirty_AmPodRozOgMM = false;
            Kol20.isDirty_wartosc = false;
            Kol21.isDirty_wartosc = false;
        }

        /// <summary>
        /// Appends a source name to the static tempSourceName list, which every instance shares;
        /// each call needs a later ResetSource to remove it again.
        /// </summary>
        public static void SetSource(string source)
        {
            tempSourceName.Add(source);
        }

        /// <summary>
        /// Removes only the most recently added name, so nested SetSource calls unwind in reverse
        /// order; with nothing added, Count - 1 is -1 and there is no valid index to remove.
        /// </summary>
        public static void ResetSource()
        {
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }

        /// <summary>
        /// Only stored here; GetSource reads it when it builds the next DataEngine.
        /// </summary>
        public virtual void SetFields(string fields)
        {
            this.fields = fields;
        }

        /// <summary>
        /// Kept for GetSource, typically a list produced by GetKey.
        /// </summary>
        public virtual void SetOrder(string order)
        {
            this.order = order;
        }

        /// <summary>
        /// Kept for GetSource and used by each source built afterwards.
        /// </summary>
        public virtual void SetWhereFilter(string whereFilter)
        {
            this.whereFilter = whereFilter;
        }

        /// <summary>
        /// Builds a fresh DataEngine on every call from the current field values, so setter calls
        /// made later affect only sources created after them.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            var source = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return source;
        }

        /// <summary>
        /// Matches the eight key numbers GetKey handles explicitly, so a loop from 1 to KeyCount()
        /// visits each distinct key once.
        /// </summary>
        public virtual int KeyCount() => 8;

        /// <summary>
        /// normalOrder true gives ascending columns; false appends DESC to every column so the
        /// whole order reverses. All keys except 8 start with Rok and Miesiac. Example: GetKey(7,
        /// false) returns "Rok DESC, Miesiac DESC, NrInw DESC".
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            if (keyNumber == 1) // Key 1: Rok + Miesiac + KRST + NrInw
            {
                if (normalOrder == true)
                {
                    return "Rok, Miesiac, KRST, NrInw";
                }
                else
                {
                    return "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC";
                }
            }
            else if (keyNumber == 2) // Key 2: Rok + Miesiac + SyZak + SyStan + SyMod + KRST + NrInw
            {
                if (normalOrder == true)
                {
                    return "Rok, Miesiac, SyZak, SyStan, SyMod, KRST, NrInw";
                }
                else
                {
                    return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, SyMod DESC, KRST DESC, NrInw DESC";
                }
            }
            else if (keyNumber == 3) // Key 3: Rok + Miesiac + SyMod + SyZak + SyStan + KRST + NrInw + SyRodzWNP + SyGrWNP
            {
                if (normalOrder == true)
                {
                    return "Rok, Miesiac, SyMod, SyZak, SyStan, KRST, NrInw, SyRodzWNP, SyGrWNP";
                }
                else
                {
                    return "Rok DESC, Miesiac DESC, SyMod DESC, SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC, SyRodzWNP DESC, SyGrWNP DESC";
                }
            }
            else if (keyNumber == 4) // Key 4: Rok + Miesiac + SyGrWNP + SyRodzWNP + KRST + NrInw
            {
                if (normalOrder == true)
                {
                    return "Rok, Miesiac, SyGrWNP, SyRodzWNP, KRST, NrInw";
                }
                else
                {
                    return "Rok DESC, Miesiac DESC, SyGrWNP DESC, SyRodzWNP DESC, KRST DESC, NrInw DESC";
                }
            }
            else if (keyNumber == 5) // Key 5: Rok + Miesiac + SyZak + SyGrWNP + SyRodzWNP + KRST + NrInw
            {
                if (normalOrder == true)
                {
                    return "Rok, Miesiac, SyZak, SyGrWNP, SyRodzWNP, KRST, NrInw";
                }
                else
                {
                    return "Rok DESC, Miesiac DESC, SyZak DESC, SyGrWNP DESC, SyRodzWNP DESC, KRST DESC, NrInw DESC";
                }
            }
            else if (keyNumber == 6) // Key 6: Rok + Miesiac + SyZak + SyStan + SyGrWNP + SyRodzWNP + KRST + NrInw
            {
                if (normalOrder == true)
                {
                    return "Rok, Miesiac, SyZak, SyStan, SyGrWNP, SyRodzWNP, KRST, NrInw";
                }
                else
                {
                    return "Rok DESC, Miesiac DESC, SyZak DESC, SyStan DESC, SyGrWNP DESC, SyRodzWNP DESC, KRST DESC, NrInw DESC";
                }
            }
            else if (keyNumber == 7) // Key 7: Rok + Miesiac + NrInw
            {
                if (normalOrder == true)
                {
                    return "Rok, Miesiac, NrInw";
                }
                else
                {
                    return "Rok DESC, Miesiac DESC, NrInw DESC";
                }
            }
            else if (keyNumber == 8) // Key 8: SyZak + KRST + NrInw
            {
                if (normalOrder == true)
                {
                    return "SyZak, KRST, NrInw";
                }
                else
                {
                    return "SyZak DESC, KRST DESC, NrInw DESC";
                }
            }
            // Any number outside 1 to 8, such as 0 or 9, lands here and gets the same list as key
            // 3, which is also the set of nine columns HasIdentity checks.
            if (normalOrder == true)
            {
                return "Rok, Miesiac, SyMod, SyZak, SyStan, KRST, NrInw, SyRodzWNP, SyGrWNP";
            }
            else
            {
                return "Rok DESC, Miesiac DESC, SyMod DESC, SyZak DESC, SyStan DESC, KRST DESC, NrInw DESC, SyRodzWNP DESC, SyGrWNP DESC";
            }
        }

        /// <summary>
        /// Creates the table only when INFORMATION_SCHEMA.TABLES has no row with its name, so a
        /// repeated call does nothing and an existing table keeps whatever columns it has.
        /// </summary>
        public virtual void CreateTable()
        {
            // Inside the quoted name literal each single quote is doubled, so a name like a'b is
            // compared as 'a''b' and stays one string, while the CREATE TABLE part uses
            // SQLSafeSourceName. Every column is not null. decimal(11,2) amounts hold up to
            // 999,999,999.99, decimal(9,6) columns up to 999.999999, decimal(4,2) columns up to
            // 99.99, and Kol20 and Kol21 at decimal(14,2) up to 999,999,999,999.99.
            var dataEngine = new DataEngine(databaseName,
                "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" +
                SourceName.Replace("'", "''") + "') CREATE TABLE " + SQLSafeSourceName +
                " (Rok int not null, Miesiac int not null, KRST int not null, DSP varchar(4) not null, SyRodzWNP varchar(6) not null, NrInw varchar(10) not null, Nazwa varchar(40) not null, SyZak int not null, SyStan int not null, SyMod int not null, LiczUmAm varchar(2) not null, RachBilPod varchar(1) not null, MetodaBil varchar(2) not null, MetodaPod varchar(2) not null, StopaUstBil bit not null, StopaUstPod bit not null, StopaBil decimal(9,6) not null, StopaPod decimal(9,6) not null, WspPodwBil decimal(4,2) not null, WspPodwPod decimal(4,2) not null, WspSkupNskup decimal(9,6) not null, BlokadaBil bit not null, BlokadaPod bit not null, Sezon bit not null, OdpisBil decimal(11,2) not null, OdpisPod decimal(11,2) not null, WPBORR decimal(11,2) not null, WPPrzychRR decimal(11,2) not null, WPRozOgRR decimal(11,2) not null, WPRozCzRR decimal(11,2) not null, WPBrutto decimal(11,2) not null, UmBORR decimal(11,2) not null, UmPrzychRR decimal(11,2) not null, UmRozOgRR decimal(11,2) not null, UmRozCzRR decimal(11,2) not null, UmBiezRR decimal(11,2) not null, UmKorRR decimal(11,2) not null, UmNarast decimal(11,2) not null, WPBOMM decimal(11,2) not null, WPPrzychMM decimal(11,2) not null, WPRozOgMM decimal(11,2) not null, WPRozCzMM decimal(11,2) not null, UmBOMM decimal(11,2) not null, UmPrzychMM decimal(11,2) not null, UmRozOgMM decimal(11,2) not null, UmRozCzMM decimal(11,2) not null, UmBiezMM decimal(11,2) not null, UmKorMM decimal(11,2) not null, AmBilBORR decimal(11,2) not null, AmBilBiezRR decimal(11,2) not null, AmBilKorRR decimal(11,2) not null, AmBilRozCzRR decimal(11,2) not null, AmPodBORR decimal(11,2) not null, AmPodBiezRR decimal(11,2) not null, AmPodKorRR decimal(11,2) not null, AmPodRozCzRR decimal(11,2) not null, AmBilBOMM decimal(11,2) not null, AmBilBiezMM decimal(11,2) not null, AmBilKorMM decimal(11,2) not null, AmBilRozCzMM decimal(11,2) not null, AmPodBOMM decimal(11,2) not null, AmPodBiezMM decimal(11,2) not null, AmPodKorMM decimal(11,2) not null, AmPodRozCzMM decimal(11,2) not null, AmNKUPRR decimal(11,2) not null, AmNKUPMM decimal(11,2) not null, AmBilNarast decimal(11,2) not null, AmPodNarast decimal(11,2) not null, DotacNKUPNarast decimal(11,2) not null, DotacNKUPRR decimal(11,2) not null, DotacNKUPMM decimal(11,2) not null, DotacNRozCzRR decimal(11,2) not null, DotacNRozCzMM decimal(11,2) not null, UlgaInwNarast decimal(11,2) not null, UlgaInwRR decimal(11,2) not null, UlgaInwMM decimal(11,2) not null, UlgaInwRozCzRR decimal(11,2) not null, UlgaInwRozCzMM decimal(11,2) not null, SyRoMaj varchar(6) not null, SyGrRoMaj varchar(6) not null, SyGoWy varchar(6) not null, SyRodzDz varchar(6) not null, SyRodzWNP1 varchar(6) not null, SyGrWNP varchar(6) not null, SyDost int not null, SyDotacji varchar(6) not null, WskRozchCa bit not null, WskPrzerzutu bit not null, WskLaczenia bit not null, WskPodzialu bit not null, WspPrzeceny bit not null, WskZmianKRST bit not null, WskModerniz bit not null, WskDokOper bit not null, WskWNP bit not null, WskModOpis bit not null, DzZakup datetime not null, DzPrzych datetime not null, DzRozch datetime not null, DzEkspl datetime not null, RokProd int not null, MiesProd int not null, NrFabr varchar(20) not null, IloCzSkl int not null, SyTyp varchar(6) not null, IloKontMPK int not null, Komentarz varchar(70) not null, AmPodRozOgRR decimal(11,2) not null, AmPodRozOgMM decimal(11,2) not null, Kol20 decimal(14,2) not null, Kol21 decimal(14,2) not null)");

            // Runs the combined existence check and create as a single statement.
            dataEngine.Execute();
        }

        /// <summary>
        /// Returns true when at least one identity value is missing, meaning a nullable number
        /// without a value or a null string, and false only when Rok, Miesiac, SyMod, SyZak,
        /// SyStan, KRST, NrInw, SyRodzWNP and SyGrWNP identities are all set. Example: every part
        /// set except identityNrInw, which is null, gives true.
        /// </summary>
        public virtual bool HasIdentity()
        {
            return !(identityRok.HasValue && identityMiesiac.HasValue && identitySyMod.HasValue && identitySyZak.HasValue && identitySyStan.HasValue && identityKRST.HasValue && identityNrInw != null && identitySyRodzWNP != null && identitySyGrWNP != null);
        }

        /// <summary>
        /// Inserts when HasIdentity reports a missing identity part and updates when all nine are
        /// present, so a record must have every identity value filled to be updated rather than
        /// inserted.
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
