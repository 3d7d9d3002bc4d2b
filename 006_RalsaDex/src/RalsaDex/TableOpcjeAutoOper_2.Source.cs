/*
 * Holds the table-level plumbing for TableOpcjeAutoOper_2 records: it clears per-field change
 * flags, picks the table name, column list, filter and sort order for a query, creates the backing
 * table when it is missing, and sends a save to Insert or Update. To build a query, a caller can
 * push a table name with SetSource, then set fields, where filter and order, then call GetSource.
 * GetSource passes the stored strings unchanged to a new DataEngine. GetKey supplies five ORDER BY
 * lists, counted by KeyCount, that suit SetOrder. Write chooses between Insert and Update from the
 * identity field alone.
 */
using System;
using KMPRuntime.Database;

namespace RalsaDex
{
    public partial class TableOpcjeAutoOper_2 : ISqlTable
    {
        /// <summary>
        /// Sets every change flag back to false, so the record then reads as unmodified. Flags for
        /// plain columns such as NrOpcji, Tresc1_1 or WPWsp are members of this class. The others
        /// sit on the field objects, each under the flag name of that field's type (isDirty_Rok,
        /// isDirty_Tak_Nie_P, isDirty_S_Procent and so on). A column added to the table needs its
        /// flag cleared here too, or it stays marked after a reset.
        /// </summary>
        public virtual void ResetDirty()
        {
            Rok.isDirty_Rok = false;
            Mies.isDirty_Miesiac = false;
            // NrOpcji has no wrapper object, so its flag is cleared directly on this instance.
            isDirty_NrOpcji = false;
            ST.isDirty_Tak_Nie_P = false;
            WNP.isDirty_Tak_Nie_P = false;
            Przychody.isDirty_Tak_Nie_P = false;
            SyDok_1.isDirty_SY_dokumentu_Z = false;
            SyDok_2.isDirty_SY_dokumentu_Z = false;
            NrDok_1.isDirty_NR_dokumentu = false;
            NrDok_2.isDirty_NR_dokumentu = false;
            NrDok_End_1.isDirty_NR_dokumentu = false;
            NrDok_End_2.isDirty_NR_dokumentu = false;
            DzReal_1.isDirty_Data = false;
            DzReal_2.isDirty_Data = false;
            isDirty_Tresc1_1 = false;
            isDirty_Tresc1_2 = false;
            KRST_Od_1.isDirty_KRST = false;
            KRST_Do_1.isDirty_KRST = false;
            KRST_2.isDirty_KRST = false;
            DSP_2.isDirty_DSP = false;
            NrInw_Od_1.isDirty_S_Indeks = false;
            NrInw_Do_1.isDirty_S_Indeks = false;
            NrInw_Start_2.isDirty_S_Indeks = false;
            SyZak_Od_1.isDirty_SY_zakladu_Z = false;
            SyZak_Do_1.isDirty_SY_zakladu_Z = false;
            SyZak_Mod.isDirty_Tak_Nie_P = false;
            SyZak_2.isDirty_SY_zakladu_Z = false;
            SyStan_Od_1.isDirty_Konto_anal_ = false;
            SyStan_Do_1.isDirty_Konto_anal_ = false;
            SyStan_Mod.isDirty_Tak_Nie_P = false;
            SyStan_2.isDirty_Konto_anal_ = false;
            SyMod_Od_1.isDirty_Konto_anal_ = false;
            SyMod_Do_1.isDirty_Konto_anal_ = false;
            SyMod_Mod.isDirty_Tak_Nie_P = false;
            SyMod_2.isDirty_Konto_anal_ = false;
            SyRoMaj_Od_1.isDirty_SySlownik = false;
            SyRoMaj_Do_1.isDirty_SySlownik = false;
            SyRoMaj_Mod.isDirty_Tak_Nie_P = false;
            SyRoMaj_2.isDirty_SySlownik = false;
            SyGoWy_Od_1.isDirty_SySlownik = false;
            SyGoWy_Do_1.isDirty_SySlownik = false;
            SyGoWy_Mod.isDirty_Tak_Nie_P = false;
            SyGoWy_2.isDirty_SySlownik = false;
            SyRoDz_Od_1.isDirty_SySlownik = false;
            SyRoDz_Do_2.isDirty_SySlownik = false;
            SyRoDz_Mod.isDirty_Tak_Nie_P = false;
            SyRoDz_2.isDirty_SySlownik = false;
            Typ_Od_1.isDirty_SySlownik = false;
            Typ_Od_1_1.isDirty_SySlownik = false;
            Typ_Mod.isDirty_Tak_Nie_P = false;
            Typ_2.isDirty_SySlownik = false;
            DzEkspl_Od_1.isDirty_Data = false;
            DzEkspl_Do_1.isDirty_Data = false;
            DzEkspl_Mod.isDirty_Tak_Nie_P = false;
            DzEkspl_2.isDirty_Data = false;
            Dostawca_Od_1.isDirty_Konto_anal_ = false;
            Dostawca_Od_1_1.isDirty_Konto_anal_ = false;
            Dostawca_Mod.isDirty_Tak_Nie_P = false;
            Dostawca_2.isDirty_Konto_anal_ = false;
            SyRodzWNP_Od_1.isDirty_SySlownik = false;
            SyRodzWNP_Od_1_1.isDirty_SySlownik = false;
            SyRodzWNP_Mod.isDirty_Tak_Nie_P = false;
            SyRodzWNP_2.isDirty_SySlownik = false;
            WPNetto.isDirty_Tak_Nie_P = false;
            isDirty_WPWsp = false;
            UmZero.isDirty_Tak_Nie_P = false;
            isDirty_LiczUmAm1 = false;
            LiczUmAm_Mod.isDirty_Tak_Nie_P = false;
            isDirty_LiczUmAm2 = false;
            isDirty_RachBilPod_1 = false;
            RachBilPod_Mod.isDirty_Tak_Nie_P = false;
            isDirty_RachBilPod_2 = false;
            isDirty_MetodaBil_1 = false;
            MetodaBil_Mod.isDirty_Tak_Nie_P = false;
            isDirty_MetodaBil_2 = false;
            isDirty_MetodaPod_1 = false;
            MetodaPod_Mod.isDirty_Tak_Nie_P = false;
            isDirty_MetodaPod_2 = false;
            isDirty_StopaUstBil_1 = false;
            StopaUstBil_Mod.isDirty_Tak_Nie_P = false;
            isDirty_StopaUstBil_2 = false;
            isDirty_StopaUstPod_1 = false;
            StopaUstPod_Mod.isDirty_Tak_Nie_P = false;
            isDirty_StopaUstPod_2 = false;
            StopaBil_Od_1.isDirty_S_Procent = false;
            StopaBil_Do_1.isDirty_S_Procent = false;
            StopaBil_Mod.isDirty_Tak_Nie_P = false;
            StopaBil_2.isDirty_S_Procent = false;
            StopaPod_Od_1.isDirty_S_Procent = false;
            StopaPod_Do_1.isDirty_S_Procent = false;
            StopaPod_Mod.isDirty_Tak_Nie_P = false;
            StopaPod_2.isDirty_S_Procent = false;
            IloMiesBilWNP_Od_1.isDirty_S_Procent = false;
            IloMiesBilWNP_Do_1.isDirty_S_Procent = false;
            IloMiesBilMod.isDirty_Tak_Nie_P = false;
            IloMiesBilWNP_2.isDirty_S_Procent = false;
            IloMiesPodWNP_Od_1.isDirty_S_Procent = false;
            IloMiesPodWNP_Do_1.isDirty_S_Procent = false;
            IloMiesPodMod.isDirty_Tak_Nie_P = false;
            IloMiesPodWNP_2.isDirty_S_Procent = false;
            WspPodwBil_Od_1.isDirty_S_Procent = false;
            WspPodwBil_Do_1.isDirty_S_Procent = false;
            WspPodwBil_Mod.isDirty_Tak_Nie_P = false;
            WspPodwBil_2.isDirty_S_Procent = false;
            WspPodwPod_Od_1.isDirty_S_Procent = false;
            WspPodwPod_Do_1.isDirty_S_Procent = false;
            WspPodwPod_Mod.isDirty_Tak_Nie_P = false;
            WspPodwPod_2.isDirty_S_Procent = false;
            WspSkupNkup_Od_1.isDirty_S_Procent = false;
            WspSkupNkup_Do_1.isDirty_S_Procent = false;
            WspSkupNkup_Mod.isDirty_Tak_Nie_P = false;
            WspSkupNkup_2.isDirty_S_Procent = false;
            OdpisBMCBil_2.isDirty_Tak_Nie_P = false;
            OdpisBMCPod_2.isDirty_Tak_Nie_P = false;
            BlokadaBil_2.isDirty_Tak_Nie_P = false;
            BlokadaPod_2.isDirty_Tak_Nie_P = false;
            isDirty_Sezon_1 = false;
            Sezon_Mod.isDirty_Tak_Nie_P = false;
            isDirty_Sezon_2 = false;
            SyDotac_Od_1.isDirty_SySlownik = false;
            SyDotac_Do_1.isDirty_SySlownik = false;
            SyDotac_Mod.isDirty_Tak_Nie_P = false;
            SyDotac_2.isDirty_SySlownik = false;
            IloCzSkl_1.isDirty_NrCzSkl = false;
            IloCzSkl_2.isDirty_NrCzSkl = false;
            isDirty_RokMiesProd_Od_1 = false;
            isDirty_RokMiesProd_Do_2 = false;
            RokMiesProd_Mod.isDirty_Tak_Nie_P = false;
            isDirty_RokMiesProd_2 = false;
            Rok_Dot_1.isDirty_Rok = false;
            MiesDot_1.isDirty_Miesiac = false;
            Rok_Dot_2.isDirty_Rok = false;
            MiesDot_2.isDirty_Miesiac = false;
            isDirty_IloDok = false;
            // WEdycji is the only field of type Operator, and it leads the ordering of key 4 in
            // GetKey.
            WEdycji.isDirty_Operator = false;
            WBrutto_od.isDirty_S_Kwota = false;
            WBrutto_do.isDirty_S_Kwota = false;
        }

        /// <summary>
        /// Pushes a table name onto the static tempSourceName list, which every instance of the
        /// class shares rather than each record keeping its own. Match each SetSource with one
        /// ResetSource, because the list is unwound from its end.
        /// </summary>
        public static void SetSource(string source)
        {
            tempSourceName.Add(source);
        }

        public static void ResetSource()
        {
            // Removes the entry at index Count - 1, the one added last. For example, after
            // SetSource("A") and then SetSource("B"), one call removes "B" and leaves "A", so
            // nested pairs unwind in reverse order.
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }

        /// <summary>
        /// Stores the column list verbatim; it is read only when GetSource builds its DataEngine.
        /// Set it before that call, because reassigning it later does not change an engine already
        /// returned.
        /// </summary>
        public virtual void SetFields(string fields)
        {
            this.fields = fields;
        }

        /// <summary>
        /// Stores the order string as is for GetSource. A string returned by GetKey, such as "Rok,
        /// Mies, NrOpcji", fits here as an ORDER BY list.
        /// </summary>
        public virtual void SetOrder(string order)
        {
            this.order = order;
        }

        /// <summary>
        /// Replaces any earlier filter rather than combining with it; the string reaches DataEngine
        /// exactly as given.
        /// </summary>
        public virtual void SetWhereFilter(string whereFilter)
        {
            this.whereFilter = whereFilter;
        }

        /// <summary>
        /// Builds a new DataEngine on every call from databaseName, the current fields,
        /// SQLSafeSourceName, whereFilter and order. Two calls with different settings therefore
        /// give independent engines.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            var dataEngine = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
            return dataEngine;
        }

        /// <summary>
        /// The 5 matches the five keyNumber branches in GetKey, so the two must change together.
        /// </summary>
        public virtual int KeyCount()
        {
            return 5;
        }

        /// <summary>
        /// Returns a comma-separated ORDER BY column list for keys 1 to 5, using the database
        /// column names (SyDok1, not the property SyDok_1). Keys 1 to 3 share the leading columns
        /// Rok and Mies and differ only in the last column.
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            if (keyNumber == 1)
            {
                // With normalOrder false, each column gets its own DESC, not just the last one, so
                // the whole key is reversed. For example, key 1 becomes "Rok DESC, Mies DESC,
                // NrOpcji DESC".
                if (normalOrder)
                    return "Rok, Mies, NrOpcji";
                else
                    return "Rok DESC, Mies DESC, NrOpcji DESC";
            }
            if (keyNumber == 2)
            {
                if (normalOrder)
                    return "Rok, Mies, SyDok1";
                else
                    return "Rok DESC, Mies DESC, SyDok1 DESC";
            }
            if (keyNumber == 3)
            {
                if (normalOrder)
                    return "Rok, Mies, SyDok2";
                else
                    return "Rok DESC, Mies DESC, SyDok2 DESC";
            }
            // Key 4 groups rows by WEdycji first, and sorts by Rok, Mies and NrOpcji within each
            // WEdycji value.
            if (keyNumber == 4)
            {
                if (normalOrder)
                    return "WEdycji, Rok, Mies, NrOpcji";
                else
                    return "WEdycji DESC, Rok DESC, Mies DESC, NrOpcji DESC";
            }
            // Key 5 sorts on NrOpcji alone, across all years and months.
            if (keyNumber == 5)
            {
                if (normalOrder)
                    return "NrOpcji";
                else
                    return "NrOpcji DESC";
            }
            //default
            if (normalOrder)
                return "Rok, Mies, NrOpcji";
            // Reached for any keyNumber outside 1 to 5, such as 0, 6 or a negative value. Both
            // returns here repeat key 1, so an unknown key sorts like key 1 instead of raising an
            // error.
            return "Rok DESC, Mies DESC, NrOpcji DESC";
        }

        /// <summary>
        /// Issues a single batch that creates the table only when no row for SourceName exists in
        /// INFORMATION_SCHEMA.TABLES. An existing table is left exactly as it is, so columns added
        /// or changed in the list below never reach it. The decimal sizes set the ranges:
        /// decimal(3,2) on WPWsp holds at most 9.99, decimal(9,6) at most 999.999999, and
        /// decimal(11,2) on WBruttood and WBruttodo at most 999999999.99.
        /// </summary>
        public virtual void CreateTable()
        {
            // The existence check puts SourceName inside a string literal with single quotes
            // doubled (a'b becomes a''b), while CREATE TABLE uses SQLSafeSourceName. The check
            // compares TABLE_NAME only, so a table of that name in any schema counts as existing.
            // id_num starts at 1 and steps by 1, and every other column is not null. Column names
            // are the field names without underscores: NrDok_End_1 becomes NrDokEnd1, and
            // WBrutto_od becomes WBruttood.
            DataEngine dataEngine = new DataEngine(databaseName,@"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='" + SourceName.Replace("'", "''") + "') CREATE TABLE " + SQLSafeSourceName + " (" +
				 "id_num int IDENTITY(1,1)" +
				 ", Rok int not null" +
				 ", Mies int not null" +
				 ", NrOpcji int not null" +
				 ", ST bit not null" +
				 ", WNP bit not null" +
				 ", Przychody bit not null" +
				 ", SyDok1 varchar(3) not null" +
				 ", SyDok2 varchar(3) not null" +
				 ", NrDok1 int not null" +
				 ", NrDok2 int not null" +
				 ", NrDokEnd1 int not null" +
				 ", NrDokEnd2 int not null" +
				 ", DzReal1 int not null" +
				 ", DzReal2 int not null" +
				 ", Tresc11 varchar(20) not null" +
				 ", Tresc12 varchar(20) not null" +
				 ", KRSTOd1 int not null" +
				 ", KRSTDo1 int not null" +
				 ", KRST2 int not null" +
				 ", DSP2 varchar(4) not null" +
				 ", NrInwOd1 varchar(10) not null" +
				 ", NrInwDo1 varchar(10) not null" +
				 ", NrInwStart2 varchar(10) not null" +
				 ", SyZakOd1 int not null" +
				 ", SyZakDo1 int not null" +
				 ", SyZakMod bit not null" +
				 ", SyZak2 int not null" +
				 ", SyStanOd1 int not null" +
				 ", SyStanDo1 int not null" +
				 ", SyStanMod bit not null" +
				 ", SyStan2 int not null" +
				 ", SyModOd1 int not null" +
				 ", SyModDo1 int not null" +
				 ", SyModMod bit not null" +
				 ", SyMod2 int not null" +
				 ", SyRoMajOd1 varchar(6) not null" +
				 ", SyRoMajDo1 varchar(6) not null" +
				 ", SyRoMajMod bit not null" +
				 ", SyRoMaj2 varchar(6) not null" +
				 ", SyGoWyOd1 varchar(6) not null" +
				 ", SyGoWyDo1 varchar(6) not null" +
				 ", SyGoWyMod bit not null" +
				 ", SyGoWy2 varchar(6) not null" +
				 ", SyRoDzOd1 varchar(6) not null" +
				 ", SyRoDzDo2 varchar(6) not null" +
				 ", SyRoDzMod bit not null" +
				 ", SyRoDz2 varchar(6) not null" +
				 ", TypOd1 varchar(6) not null" +
				 ", TypOd1_1 varchar(6) not null" +
				 ", TypMod bit not null" +
				 ", Typ2 varchar(6) not null" +
				 ", DzEksplOd1 int not null" +
				 ", DzEksplDo1 int not null" +
				 ", DzEksplMod bit not null" +
				 ", DzEkspl2 int not null" +
				 ", DostawcaOd1 int not null" +
				 ", DostawcaOd1_1 int not null" +
				 ", DostawcaMod bit not null" +
				 ", Dostawca2 int not null" +
				 ", SyRodzWNPOd1 varchar(6) not null" +
				 ", SyRodzWNPOd1_1 varchar(6) not null" +
				 ", SyRodzWNPMod bit not null" +
				 ", SyRodzWNP2 varchar(6) not null" +
				 ", WPNetto bit not null" +
				 ", WPWsp decimal(3,2) not null" +
				 ", UmZero bit not null" +
				 ", LiczUmAm1 varchar(6) not null" +
				 ", LiczUmAmMod bit not null" +
				 ", LiczUmAm2 varchar(6) not null" +
				 ", RachBilPod1 varchar(3) not null" +
				 ", RachBilPodMod bit not null" +
				 ", RachBilPod2 varchar(3) not null" +
				 ", MetodaBil1 varchar(4) not null" +
				 ", MetodaBilMod bit not null" +
				 ", MetodaBil2 varchar(4) not null" +
				 ", MetodaPod1 varchar(4) not null" +
				 ", MetodaPodMod bit not null" +
				 ", MetodaPod2 varchar(4) not null" +
				 ", StopaUstBil1 varchar(2) not null" +
				 ", StopaUstBilMod bit not null" +
				 ", StopaUstBil2 varchar(2) not null" +
				 ", StopaUstPod1 varchar(2) not null" +
				 ", StopaUstPodMod bit not null" +
				 ", StopaUstPod2 varchar(2) not null" +
				 ", StopaBilOd1 decimal(9,6) not null" +
				 ", StopaBilDo1 decimal(9,6) not null" +
				 ", StopaBilMod bit not null" +
				 ", StopaBil2 decimal(9,6) not null" +
				 ", StopaPodOd1 decimal(9,6) not null" +
				 ", StopaPodDo1 decimal(9,6) not null" +
				 ", StopaPodMod bit not null" +
				 ", StopaPod2 decimal(9,6) not null" +
				 ", IloMiesBilWNPOd1 decimal(9,6) not null" +
				 ", IloMiesBilWNPDo1 decimal(9,6) not null" +
				 ", IloMiesBilMod bit not null" +
				 ", IloMiesBilWNP2 decimal(9,6) not null" +
				 ", IloMiesPodWNPOd1 decimal(9,6) not null" +
				 ", IloMiesPodWNPDo1 decimal(9,6) not null" +
				 ", IloMiesPodMod bit not null" +
				 ", IloMiesPodWNP2 decimal(9,6) not null" +
				 ", WspPodwBilOd1 decimal(9,6) not null" +
				 ", WspPodwBilDo1 decimal(9,6) not null" +
				 ", WspPodwBilMod bit not null" +
				 ", WspPodwBil2 decimal(9,6) not null" +
				 ", WspPodwPodOd1 decimal(9,6) not null" +
				 ", WspPodwPodDo1 decimal(9,6) not null" +
				 ", WspPodwPodMod bit not null" +
				 ", WspPodwPod2 decimal(9,6) not null" +
				 ", WspSkupNkupOd1 decimal(9,6) not null" +
				 ", WspSkupNkupDo1 decimal(9,6) not null" +
				 ", WspSkupNkupMod bit not null" +
				 ", WspSkupNkup2 decimal(9,6) not null" +
				 ", OdpisBMCBil2 bit not null" +
				 ", OdpisBMCPod2 bit not null" +
				 ", BlokadaBil2 bit not null" +
				 ", BlokadaPod2 bit not null" +
				 ", Sezon1 varchar(2) not null" +
				 ", SezonMod bit not null" +
				 ", Sezon2 varchar(2) not null" +
				 ", SyDotacOd1 varchar(6) not null" +
				 ", SyDotacDo1 varchar(6) not null" +
				 ", SyDotacMod bit not null" +
				 ", SyDotac2 varchar(6) not null" +
				 ", IloCzSkl1 int not null" +
				 ", IloCzSkl2 int not null" +
				 ", RokMiesProdOd1 varchar(6) not null" +
				 ", RokMiesProdDo2 varchar(6) not null" +
				 ", RokMiesProdMod bit not null" +
				 ", RokMiesProd2 varchar(6) not null" +
				 ", RokDot1 int not null" +
				 ", MiesDot1 int not null" +
				 ", RokDot2 int not null" +
				 ", MiesDot2 int not null" +
				 ", IloDok int not null" +
				 ", WEdycji varchar(10) not null" +
				 ", WBruttood decimal(11,2) not null" +
				 ", WBruttodo decimal(11,2) not null" +
				 ")");
            // Runs the batch at once; because of the IF NOT EXISTS guard, calling CreateTable
            // again creates nothing more.
            dataEngine.Execute();
        }

        /// <summary>
        /// Returns true when identity equals 0, which Write treats as a record that has not been
        /// stored yet.
        /// </summary>
        public virtual bool HasIdentity()
        {
            return identity == 0;
        }

        public virtual void Write()
        {
            // An identity of 0 leads to Insert. Any other value, negative ones included, leads to
            // Update.
            if (HasIdentity())
                Insert();
            else
                Update();
        }
    }
}
