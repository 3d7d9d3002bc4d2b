/*
 * Describes the Kastra_USBO SQL table for one part of a partial class. It lists each column with
 * its SQL type, tracks whether any column value has changed, and supplies the pieces a query over
 * the table needs. GetStructure, IsDirty and ResetDirty walk the same columns in the same order,
 * so a new column has to be added to all three to keep them in step. The field, order and filter
 * strings set through the three setters are read only when GetSource builds a DataEngine, so they
 * must be set before that call. SetSource and ResetSource push and pop a name on a static list
 * shared by every instance, and GetKey turns one of eight key numbers into an ORDER BY column
 * list.
 */
using System.Collections.Generic;
using KMPRuntime.Database;

namespace RalsaDex
{
    /// <summary>
    /// SQL table Kastra_USBO
    /// </summary>
    public partial class TableKastra_USBO : ISqlTable
    {
        /// <summary>
        /// Returns structure of the SQL table
        /// </summary>
        /// <returns></returns>
        public virtual List<SqlColumn> GetStructure()
        {
            // A new list and new SqlColumn objects are built on each call, so a caller may change
            // the returned list without affecting later calls; the column order here is the order
            // IsDirty and ResetDirty follow.
            List<SqlColumn> structure = new List<SqlColumn>();
            // id_num is the only column created with two arguments, while every other column
            // passes a third argument equal to its own name; it also has no dirty check in IsDirty
            // or ResetDirty.
            structure.Add(new SqlColumn("id_num", "int not null"));
            // Rok, Miesiac, KRST and NrInw are the columns key 1 of GetKey sorts by, and Rok leads
            // every key GetKey returns.
            structure.Add(new SqlColumn("Rok", "int not null", "Rok"));
            structure.Add(new SqlColumn("Miesiac", "int not null", "Miesiac"));
            structure.Add(new SqlColumn("KRST", "int not null", "KRST"));
            // A varchar length caps the text at that many characters, e.g. DSP holds at most 4 and
            // Nazwa at most 40.
            structure.Add(new SqlColumn("DSP", "varchar(4) not null", "DSP"));
            structure.Add(new SqlColumn("SyRodzWNP", "varchar(6) not null", "SyRodzWNP"));
            structure.Add(new SqlColumn("NrInw", "varchar(10) not null", "NrInw"));
            structure.Add(new SqlColumn("Nazwa", "varchar(40) not null", "Nazwa"));
            // SyZak, SyStan and SyMod are the extra sort columns that keys 3 to 7 in GetKey add
            // between the date part and KRST.
            structure.Add(new SqlColumn("SyZak", "int not null", "SyZak"));
            structure.Add(new SqlColumn("SyStan", "int not null", "SyStan"));
            structure.Add(new SqlColumn("SyMod", "int not null", "SyMod"));
            structure.Add(new SqlColumn("LiczUmAm", "varchar(2) not null", "LiczUmAm"));
            structure.Add(new SqlColumn("RachBilPod", "varchar(1) not null", "RachBilPod"));
            structure.Add(new SqlColumn("MetodaBil", "varchar(2) not null", "MetodaBil"));
            structure.Add(new SqlColumn("MetodaPod", "varchar(2) not null", "MetodaPod"));
            // bit columns hold 0 or 1; in IsDirty each of them is checked through a Tak_Nie_P
            // flag.
            structure.Add(new SqlColumn("StopaUstBil", "bit not null", "StopaUstBil"));
            structure.Add(new SqlColumn("StopaUstPod", "bit not null", "StopaUstPod"));
            // decimal(9,6) keeps six digits after the point and three before, so the largest value
            // is 999.999999; WspSkupNskup below has the same type.
            structure.Add(new SqlColumn("StopaBil", "decimal(9,6) not null", "StopaBil"));
            structure.Add(new SqlColumn("StopaPod", "decimal(9,6) not null", "StopaPod"));
            // decimal(4,2) allows two digits on each side of the point, so the largest value is
            // 99.99.
            structure.Add(new SqlColumn("WspPodwBil", "decimal(4,2) not null", "WspPodwBil"));
            structure.Add(new SqlColumn("WspPodwPod", "decimal(4,2) not null", "WspPodwPod"));
            structure.Add(new SqlColumn("WspSkupNskup", "decimal(9,6) not null", "WspSkupNskup"));
            structure.Add(new SqlColumn("BlokadaBil", "bit not null", "BlokadaBil"));
            structure.Add(new SqlColumn("BlokadaPod", "bit not null", "BlokadaPod"));
            structure.Add(new SqlColumn("Sezon", "bit not null", "Sezon"));
            // Every decimal(11,2) column from here on keeps two fractional digits and up to nine
            // integral ones, e.g. 123456789.12 fits but 1234567890.00 does not.
            structure.Add(new SqlColumn("OdpisBil", "decimal(11,2) not null", "OdpisBil"));
            structure.Add(new SqlColumn("OdpisPod", "decimal(11,2) not null", "OdpisPod"));
            // Many amounts below share a prefix and differ only by an RR or MM ending, as WPBORR
            // and WPBOMM do; IsDirty and ResetDirty list them in this same order.
            structure.Add(new SqlColumn("WPBORR", "decimal(11,2) not null", "WPBORR"));
            structure.Add(new SqlColumn("WPPrzychRR", "decimal(11,2) not null", "WPPrzychRR"));
            structure.Add(new SqlColumn("WPRozOgRR", "decimal(11,2) not null", "WPRozOgRR"));
            structure.Add(new SqlColumn("WPRozCzRR", "decimal(11,2) not null", "WPRozCzRR"));
            structure.Add(new SqlColumn("WPBrutto", "decimal(11,2) not null", "WPBrutto"));
            structure.Add(new SqlColumn("UmBORR", "decimal(11,2) not null", "UmBORR"));
            structure.Add(new SqlColumn("UmPrzychRR", "decimal(11,2) not null", "UmPrzychRR"));
            structure.Add(new SqlColumn("UmRozOgRR", "decimal(11,2) not null", "UmRozOgRR"));
            structure.Add(new SqlColumn("UmRozCzRR", "decimal(11,2) not null", "UmRozCzRR"));
            structure.Add(new SqlColumn("UmBiezRR", "decimal(11,2) not null", "UmBiezRR"));
            structure.Add(new SqlColumn("UmKorRR", "decimal(11,2) not null", "UmKorRR"));
            structure.Add(new SqlColumn("UmNarast", "decimal(11,2) not null", "UmNarast"));
            structure.Add(new SqlColumn("WPBOMM", "decimal(11,2) not null", "WPBOMM"));
            structure.Add(new SqlColumn("WPPrzychMM", "decimal(11,2) not null", "WPPrzychMM"));
            structure.Add(new SqlColumn("WPRozOgMM", "decimal(11,2) not null", "WPRozOgMM"));
            structure.Add(new SqlColumn("WPRozCzMM", "decimal(11,2) not null", "WPRozCzMM"));
            structure.Add(new SqlColumn("UmBOMM", "decimal(11,2) not null", "UmBOMM"));
            structure.Add(new SqlColumn("UmPrzychMM", "decimal(11,2) not null", "UmPrzychMM"));
            structure.Add(new SqlColumn("UmRozOgMM", "decimal(11,2) not null", "UmRozOgMM"));
            structure.Add(new SqlColumn("UmRozCzMM", "decimal(11,2) not null", "UmRozCzMM"));
            structure.Add(new SqlColumn("UmBiezMM", "decimal(11,2) not null", "UmBiezMM"));
            structure.Add(new SqlColumn("UmKorMM", "decimal(11,2) not null", "UmKorMM"));
            structure.Add(new SqlColumn("AmBilBORR", "decimal(11,2) not null", "AmBilBORR"));
            structure.Add(new SqlColumn("AmBilBiezRR", "decimal(11,2) not null", "AmBilBiezRR"));
            structure.Add(new SqlColumn("AmBilKorRR", "decimal(11,2) not null", "AmBilKorRR"));
            structure.Add(new SqlColumn("AmBilRozCzRR", "decimal(11,2) not null", "AmBilRozCzRR"));
            structure.Add(new SqlColumn("AmPodBORR", "decimal(11,2) not null", "AmPodBORR"));
            structure.Add(new SqlColumn("AmPodBiezRR", "decimal(11,2) not null", "AmPodBiezRR"));
            structure.Add(new SqlColumn("AmPodKorRR", "decimal(11,2) not null", "AmPodKorRR"));
            structure.Add(new SqlColumn("AmPodRozCzRR", "decimal(11,2) not null", "AmPodRozCzRR"));
            structure.Add(new SqlColumn("AmBilBOMM", "decimal(11,2) not null", "AmBilBOMM"));
            structure.Add(new SqlColumn("AmBilBiezMM", "decimal(11,2) not null", "AmBilBiezMM"));
            structure.Add(new SqlColumn("AmBilKorMM", "decimal(11,2) not null", "AmBilKorMM"));
            structure.Add(new SqlColumn("AmBilRozCzMM", "decimal(11,2) not null", "AmBilRozCzMM"));
            structure.Add(new SqlColumn("AmPodBOMM", "decimal(11,2) not null", "AmPodBOMM"));
            structure.Add(new SqlColumn("AmPodBiezMM", "decimal(11,2) not null", "AmPodBiezMM"));
            structure.Add(new SqlColumn("AmPodKorMM", "decimal(11,2) not null", "AmPodKorMM"));
            structure.Add(new SqlColumn("AmPodRozCzMM", "decimal(11,2) not null", "AmPodRozCzMM"));
            structure.Add(new SqlColumn("AmNKUPRR", "decimal(11,2) not null", "AmNKUPRR"));
            structure.Add(new SqlColumn("AmNKUPMM", "decimal(11,2) not null", "AmNKUPMM"));
            // The Narast amounts carry neither an RR nor an MM ending.
            structure.Add(new SqlColumn("AmBilNarast", "decimal(11,2) not null", "AmBilNarast"));
            structure.Add(new SqlColumn("AmPodNarast", "decimal(11,2) not null", "AmPodNarast"));
            structure.Add(new SqlColumn("DotacNKUPNarast", "decimal(11,2) not null", "DotacNKUPNarast"));
            structure.Add(new SqlColumn("DotacNKUPRR", "decimal(11,2) not null", "DotacNKUPRR"));
            structure.Add(new SqlColumn("DotacNKUPMM", "decimal(11,2) not null", "DotacNKUPMM"));
            structure.Add(new SqlColumn("DotacNRozCzRR", "decimal(11,2) not null", "DotacNRozCzRR"));
            structure.Add(new SqlColumn("DotacNRozCzMM", "decimal(11,2) not null", "DotacNRozCzMM"));
            structure.Add(new SqlColumn("UlgaInwNarast", "decimal(11,2) not null", "UlgaInwNarast"));
            structure.Add(new SqlColumn("UlgaInwRR", "decimal(11,2) not null", "UlgaInwRR"));
            structure.Add(new SqlColumn("UlgaInwMM", "decimal(11,2) not null", "UlgaInwMM"));
            structure.Add(new SqlColumn("UlgaInwRozCzRR", "decimal(11,2) not null", "UlgaInwRozCzRR"));
            structure.Add(new SqlColumn("UlgaInwRozCzMM", "decimal(11,2) not null", "UlgaInwRozCzMM"));
            // These six-character text columns are checked through a SySlownik flag in IsDirty,
            // while SyDost between them is an int checked through a Konto_anal_ flag.
            structure.Add(new SqlColumn("SyRoMaj", "varchar(6) not null", "SyRoMaj"));
            structure.Add(new SqlColumn("SyGrRoMaj", "varchar(6) not null", "SyGrRoMaj"));
            structure.Add(new SqlColumn("SyGoWy", "varchar(6) not null", "SyGoWy"));
            structure.Add(new SqlColumn("SyRodzDz", "varchar(6) not null", "SyRodzDz"));
            structure.Add(new SqlColumn("SumaIloCzSkl", "varchar(6) not null", "SumaIloCzSkl"));
            structure.Add(new SqlColumn("SyGrWNP", "varchar(6) not null", "SyGrWNP"));
            structure.Add(new SqlColumn("SyDost", "int not null", "SyDost"));
            structure.Add(new SqlColumn("SyDotacji", "varchar(6) not null", "SyDotacji"));
            // Ten bit columns follow, and each is tracked through a Tak_Nie_P flag.
            structure.Add(new SqlColumn("WskRozchCa", "bit not null", "WskRozchCa"));
            structure.Add(new SqlColumn("WskPrzerzutu", "bit not null", "WskPrzerzutu"));
            structure.Add(new SqlColumn("WskLaczenia", "bit not null", "WskLaczenia"));
            structure.Add(new SqlColumn("WskPodzialu", "bit not null", "WskPodzialu"));
            structure.Add(new SqlColumn("WspPrzeceny", "bit not null", "WspPrzeceny"));
            structure.Add(new SqlColumn("WskZmianKRST", "bit not null", "WskZmianKRST"));
            structure.Add(new SqlColumn("WskModerniz", "bit not null", "WskModerniz"));
            structure.Add(new SqlColumn("WskDokOper", "bit not null", "WskDokOper"));
            structure.Add(new SqlColumn("WskWNP", "bit not null", "WskWNP"));
            structure.Add(new SqlColumn("WskModOpis", "bit not null", "WskModOpis"));
            // The four Dz columns are declared int, yet IsDirty tracks them through a flag named
            // Data.
            structure.Add(new SqlColumn("DzZakup", "int not null", "DzZakup"));
            structure.Add(new SqlColumn("DzPrzych", "int not null", "DzPrzych"));
            structure.Add(new SqlColumn("DzRozch", "int not null", "DzRozch"));
            structure.Add(new SqlColumn("DzEkspl", "int not null", "DzEkspl"));
            // RokProd and MiesProd read flags named like those of the leading Rok and Miesiac
            // columns.
            structure.Add(new SqlColumn("RokProd", "int not null", "RokProd"));
            structure.Add(new SqlColumn("MiesProd", "int not null", "MiesProd"));
            structure.Add(new SqlColumn("NrFabr", "varchar(20) not null", "NrFabr"));
            structure.Add(new SqlColumn("IloCzSkl", "int not null", "IloCzSkl"));
            structure.Add(new SqlColumn("SyTyp", "varchar(6) not null", "SyTyp"));
            // IloKontMPK is the only column whose dirty flag is a field of this table object
            // rather than a flag on a member.
            structure.Add(new SqlColumn("IloKontMPK", "int not null", "IloKontMPK"));
            structure.Add(new SqlColumn("Komentarz", "varchar(70) not null", "Komentarz"));

            // The list holds 108 columns, with id_num first and Komentarz last.
            return structure;
        }

        /// <summary>
        /// Returns True if any columns have changed
        /// </summary>
        /// <returns></returns>
        public virtual bool IsDirty()
        {
            // Starts clean and ORs in one flag per column; once a flag is true, the short-circuit
            // || skips reading the later ones, so the result is true as soon as any single column
            // has changed. Until then each member is dereferenced, so each must be non-null.
            bool isDirty = false;
            isDirty = isDirty || Rok.isDirty_Rok;
            isDirty = isDirty || Miesiac.isDirty_Miesiac;
            isDirty = isDirty || KRST.isDirty_KRST;
            isDirty = isDirty || DSP.isDirty_DSP;
            // SyRodzWNP and the later six-character Sy text columns all read a flag named
            // isDirty_SySlownik, each on its own member.
            isDirty = isDirty || SyRodzWNP.isDirty_SySlownik;
            isDirty = isDirty || NrInw.isDirty_S_Indeks;
            isDirty = isDirty || Nazwa.isDirty_NZ_asortymentu;
            isDirty = isDirty || SyZak.isDirty_SY_zakladu_Z;
            // SyStan, SyMod and later SyDost all read a flag named isDirty_Konto_anal_, each on
            // its own member; the flag names differ from the column names.
            isDirty = isDirty || SyStan.isDirty_Konto_anal_;
            isDirty = isDirty || SyMod.isDirty_Konto_anal_;
            isDirty = isDirty || LiczUmAm.isDirty_S_Wsk_nalicz_amort_;
            isDirty = isDirty || RachBilPod.isDirty_S_Amort_podat_bilan_;
            isDirty = isDirty || MetodaBil.isDirty_S_Metoda_amortyzacji;
            isDirty = isDirty || MetodaPod.isDirty_S_Metoda_amortyzacji;
            // Every bit column from here on reads a Tak_Nie_P flag.
            isDirty = isDirty || StopaUstBil.isDirty_Tak_Nie_P;
            isDirty = isDirty || StopaUstPod.isDirty_Tak_Nie_P;
            isDirty = isDirty || StopaBil.isDirty_S_Procent;
            isDirty = isDirty || StopaPod.isDirty_S_Procent;
            isDirty = isDirty || WspPodwBil.isDirty_S_Wspolczynnik_podw_;
            isDirty = isDirty || WspPodwPod.isDirty_S_Wspolczynnik_podw_;
            isDirty = isDirty || WspSkupNskup.isDirty_S_Procent;
            isDirty = isDirty || BlokadaBil.isDirty_Tak_Nie_P;
            isDirty = isDirty || BlokadaPod.isDirty_Tak_Nie_P;
            isDirty = isDirty || Sezon.isDirty_Tak_Nie_P;
            // From here through UlgaInwRozCzMM, every decimal(11,2) amount reads an S_Kwota flag.
            isDirty = isDirty || OdpisBil.isDirty_S_Kwota;
            isDirty = isDirty || OdpisPod.isDirty_S_Kwota;
            isDirty = isDirty || WPBORR.isDirty_S_Kwota;
            isDirty = isDirty || WPPrzychRR.isDirty_S_Kwota;
            isDirty = isDirty || WPRozOgRR.isDirty_S_Kwota;
            isDirty = isDirty || WPRozCzRR.isDirty_S_Kwota;
            isDirty = isDirty || WPBrutto.isDirty_S_Kwota;
            isDirty = isDirty || UmBORR.isDirty_S_Kwota;
            isDirty = isDirty || UmPrzychRR.isDirty_S_Kwota;
            isDirty = isDirty || UmRozOgRR.isDirty_S_Kwota;
            isDirty = isDirty || UmRozCzRR.isDirty_S_Kwota;
            isDirty = isDirty || UmBiezRR.isDirty_S_Kwota;
            isDirty = isDirty || UmKorRR.isDirty_S_Kwota;
            isDirty = isDirty || UmNarast.isDirty_S_Kwota;
            isDirty = isDirty || WPBOMM.isDirty_S_Kwota;
            isDirty = isDirty || WPPrzychMM.isDirty_S_Kwota;
            isDirty = isDirty || WPRozOgMM.isDirty_S_Kwota;
            isDirty = isDirty || WPRozCzMM.isDirty_S_Kwota;
            isDirty = isDirty || UmBOMM.isDirty_S_Kwota;
            isDirty = isDirty || UmPrzychMM.isDirty_S_Kwota;
            isDirty = isDirty || UmRozOgMM.isDirty_S_Kwota;
            isDirty = isDirty || UmRozCzMM.isDirty_S_Kwota;
            isDirty = isDirty || UmBiezMM.isDirty_S_Kwota;
            isDirty = isDirty || UmKorMM.isDirty_S_Kwota;
            isDirty = isDirty || AmBilBORR.isDirty_S_Kwota;
            isDirty = isDirty || AmBilBiezRR.isDirty_S_Kwota;
            isDirty = isDirty || AmBilKorRR.isDirty_S_Kwota;
            isDirty = isDirty || AmBilRozCzRR.isDirty_S_Kwota;
            isDirty = isDirty || AmPodBORR.isDirty_S_Kwota;
            isDirty = isDirty || AmPodBiezRR.isDirty_S_Kwota;
            isDirty = isDirty || AmPodKorRR.isDirty_S_Kwota;
            isDirty = isDirty || AmPodRozCzRR.isDirty_S_Kwota;
            isDirty = isDirty || AmBilBOMM.isDirty_S_Kwota;
            isDirty = isDirty || AmBilBiezMM.isDirty_S_Kwota;
            isDirty = isDirty || AmBilKorMM.isDirty_S_Kwota;
            isDirty = isDirty || AmBilRozCzMM.isDirty_S_Kwota;
            isDirty = isDirty || AmPodBOMM.isDirty_S_Kwota;
            isDirty = isDirty || AmPodBiezMM.isDirty_S_Kwota;
            isDirty = isDirty || AmPodKorMM.isDirty_S_Kwota;
            isDirty = isDirty || AmPodRozCzMM.isDirty_S_Kwota;
            isDirty = isDirty || AmNKUPRR.isDirty_S_Kwota;
            isDirty = isDirty || AmNKUPMM.isDirty_S_Kwota;
            isDirty = isDirty || AmBilNarast.isDirty_S_Kwota;
            isDirty = isDirty || AmPodNarast.isDirty_S_Kwota;
            isDirty = isDirty || DotacNKUPNarast.isDirty_S_Kwota;
            isDirty = isDirty || DotacNKUPRR.isDirty_S_Kwota;
            isDirty = isDirty || DotacNKUPMM.isDirty_S_Kwota;
            isDirty = isDirty || DotacNRozCzRR.isDirty_S_Kwota;
            isDirty = isDirty || DotacNRozCzMM.isDirty_S_Kwota;
            isDirty = isDirty || UlgaInwNarast.isDirty_S_Kwota;
            isDirty = isDirty || UlgaInwRR.isDirty_S_Kwota;
            isDirty = isDirty || UlgaInwMM.isDirty_S_Kwota;
            isDirty = isDirty || UlgaInwRozCzRR.isDirty_S_Kwota;
            isDirty = isDirty || UlgaInwRozCzMM.isDirty_S_Kwota;
            isDirty = isDirty || SyRoMaj.isDirty_SySlownik;
            isDirty = isDirty || SyGrRoMaj.isDirty_SySlownik;
            isDirty = isDirty || SyGoWy.isDirty_SySlownik;
            isDirty = isDirty || SyRodzDz.isDirty_SySlownik;
            isDirty = isDirty || SumaIloCzSkl.isDirty_SySlownik;
            isDirty = isDirty || SyGrWNP.isDirty_SySlownik;
            isDirty = isDirty || SyDost.isDirty_Konto_anal_;
            isDirty = isDirty || SyDotacji.isDirty_SySlownik;
            isDirty = isDirty || WskRozchCa.isDirty_Tak_Nie_P;
            isDirty = isDirty || WskPrzerzutu.isDirty_Tak_Nie_P;
            isDirty = isDirty || WskLaczenia.isDirty_Tak_Nie_P;
            isDirty = isDirty || WskPodzialu.isDirty_Tak_Nie_P;
            isDirty = isDirty || WspPrzeceny.isDirty_Tak_Nie_P;
            isDirty = isDirty || WskZmianKRST.isDirty_Tak_Nie_P;
            isDirty = isDirty || WskModerniz.isDirty_Tak_Nie_P;
            isDirty = isDirty || WskDokOper.isDirty_Tak_Nie_P;
            isDirty = isDirty || WskWNP.isDirty_Tak_Nie_P;
            isDirty = isDirty || WskModOpis.isDirty_Tak_Nie_P;
            // The four Dz columns read a flag named isDirty_Data.
            isDirty = isDirty || DzZakup.isDirty_Data;
            isDirty = isDirty || DzPrzych.isDirty_Data;
            isDirty = isDirty || DzRozch.isDirty_Data;
            isDirty = isDirty || DzEkspl.isDirty_Data;
            isDirty = isDirty || RokProd.isDirty_Rok;
            isDirty = isDirty || MiesProd.isDirty_Miesiac;
            isDirty = isDirty || NrFabr.isDirty_NrFabr;
            isDirty = isDirty || IloCzSkl.isDirty_NrCzSkl;
            isDirty = isDirty || SyTyp.isDirty_SySlownik;
            // IloKontMPK is read from a field of this class, not through a member, and ResetDirty
            // clears that same field.
            isDirty = isDirty || isDirty_IloKontMPK;
            // Komentarz comes last, as in GetStructure; id_num has no check, so only the 107 other
            // columns decide the result.
            isDirty = isDirty || Komentarz.isDirty_Komentarz;

            // Example: if only Komentarz changed, every earlier flag is false and the last OR
            // makes the result true.
            return isDirty;
        }

        /// <summary>
        /// Resets isDirty flag for all columns
        /// </summary>
        public virtual void ResetDirty()
        {
            // Clears the same 107 flags that IsDirty reads, in the same order, so right after this
            // call IsDirty returns false until some flag is set again.
            Rok.isDirty_Rok = false;
            Miesiac.isDirty_Miesiac = false;
            KRST.isDirty_KRST = false;
            DSP.isDirty_DSP = false;
            // Each line clears the same flag name on the same member that IsDirty reads for that
            // column.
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
            SumaIloCzSkl.isDirty_SySlownik = false;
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
            DzZakup.isDirty_Data = false;
            DzPrzych.isDirty_Data = false;
            DzRozch.isDirty_Data = false;
            DzEkspl.isDirty_Data = false;
            RokProd.isDirty_Rok = false;
            MiesProd.isDirty_Miesiac = false;
            NrFabr.isDirty_NrFabr = false;
            IloCzSkl.isDirty_NrCzSkl = false;
            SyTyp.isDirty_SySlownik = false;
            // The IloKontMPK flag is a field of this class, so it is cleared directly rather than
            // through a member.
            isDirty_IloKontMPK = false;
            Komentarz.isDirty_Komentarz = false;
        }

        /// <summary>
        /// Sets source name of temporary result of SQL statement
        /// </summary>
        /// <param name="source"></param>
        public static void SetSource(string source)
        {
            // tempSourceName is static and shared by every instance; SetSource appends to its end
            // and ResetSource removes that end, so nested calls must pair up in last-in, first-out
            // order.
            tempSourceName.Add(source);
        }

        /// <summary>
        /// Resets source name of temporary result of SQL statement
        /// </summary>
        public static void ResetSource()
        {
            // Removes the most recently added name. On an empty list Count - 1 is -1 and RemoveAt
            // throws ArgumentOutOfRangeException, so each call needs an earlier SetSource that has
            // not yet been undone.
            tempSourceName.RemoveAt(tempSourceName.Count - 1);
        }

        /// <summary>
        /// Sets list of required fields
        /// </summary>
        /// <param name="fields"></param>
        public virtual void SetFields(string fields)
        {
            // Stored as given, with no parsing or checks; GetSource passes it on as the field list
            // of the next DataEngine it builds.
            this.fields = fields;
        }

        /// <summary>
        /// Sets the list of fields for ORDER BY clause
        /// </summary>
        /// <param name="order">List of fields separated by commas</param>
        public virtual void SetOrder(string order)
        {
            // Expects columns separated by commas; a string from GetKey, such as "Rok, Miesiac,
            // NrInw" for key 8, has this form.
            this.order = order;
        }

        /// <summary>
        /// Sets filter for this session
        /// </summary>
        /// <param name="whereFilter">Filter to be set</param>
        public virtual void SetWhereFilter(string whereFilter)
        {
            // Kept per instance and read only by GetSource, so it applies to engines built after
            // this call.
            this.whereFilter = whereFilter;
        }

        /// <summary>
        /// Returns the source of this table for SELECT statement
        /// </summary>
        /// <returns></returns>
        public virtual DataEngine GetSource()
        {
            // A new DataEngine is built on every call from the current databaseName, fields,
            // SQLSafeSourceName, whereFilter and order; reassigning these fields later does not
            // change the strings an existing engine has already received.
            DataEngine source = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);

            // The engine is only a local here, so this object keeps no reference to it once it is
            // returned.
            return source;
        }

        /// <summary>
        /// Returns the count of indexes (keys) set for the table
        /// </summary>
        /// <returns>Index count</returns>
        public virtual int KeyCount()
        {
            // Must stay equal to the highest key number that GetKey handles explicitly, which is
            // 8.
            return 8;
        }

        /// <summary>
        /// Returns the key (index) as a string which is converted later to SQL ORDER BY clasuse
        /// </summary>
        /// <param name="keyNumber">The number of index</param>
        /// <param name="normalOrder">If order has to be normal or not</param>
        /// <returns></returns>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            // Each key starts with Rok. The descending form adds DESC to every column, so it
            // reverses the whole ordering and not just its first column.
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
            // Key 2 is key 1 with Miesiac moved to the end, so rows that share Rok, KRST and NrInw
            // sit together, ordered by Miesiac.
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
            // Keys 3 and 4 insert SyZak after the date part, with Miesiac second in key 3 and last
            // in key 4, as in keys 1 and 2.
            if (keyNumber == 3)
            {
                if (normalOrder)
                {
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
            // Keys 5 and 6 add SyStan after SyZak, again with Miesiac second in the odd key and
            // last in the even one.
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
            // Key 7 extends key 5 with SyMod before KRST, and no key pairs with it by moving
            // Miesiac to the end.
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
            // Key 8 is the only key without KRST; it sorts by Rok, Miesiac and NrInw alone.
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

            // Any other number, such as 0, 9 or a negative value, falls through to key 1's columns
            // instead of raising an error; e.g. GetKey(9, true) returns "Rok, Miesiac, KRST,
            // NrInw".
            if (normalOrder)
            {
                return "Rok, Miesiac, KRST, NrInw";
            }
            else
            {
                // The descending fallback is the same list as key 1 in descending order.
                return "Rok DESC, Miesiac DESC, KRST DESC, NrInw DESC";
            }
        }
    }
}
