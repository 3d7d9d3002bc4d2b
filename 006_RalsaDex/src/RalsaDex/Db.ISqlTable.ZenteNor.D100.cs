/*
 * Keeps the key of one row of a database table and copies single columns of a DataRowView into
 * this object's properties. The key is the four columns Rok, Miesiac, KRST and NrInw, held in the
 * identity fields. ReadIdentity fills the key from a row, UpdateIdentity copies it from the
 * current field_ values, and ResetIdentity clears it. Each ReadX method converts one column with
 * the matching Storage helper: integer, string, bool or number. It then assigns the result through
 * the property of the same name. The class also declares one update event per column.
 */
using System;
using System.Data;
using KMPRuntime.Database;

namespace RalsaDex
{
    public partial class TableAMNKaSTra : ISqlTable
    {
        /// <summary>
        /// One EventHandler event per column, named eventUpdate_ plus the column name, so a
        /// subscriber can listen to a single column rather than the whole row.
        /// </summary>
        public event EventHandler eventUpdate_AmPodBiezRR;
        public event EventHandler eventUpdate_AmPodKorRR;
        public event EventHandler eventUpdate_AmPodRozCzRR;
        public event EventHandler eventUpdate_AmBilBOMM;
        public event EventHandler eventUpdate_AmBilBiezMM;
        public event EventHandler eventUpdate_AmBilKorMM;
        public event EventHandler eventUpdate_AmBilRozCzMM;
        public event EventHandler eventUpdate_AmPodBOMM;
        public event EventHandler eventUpdate_AmPodBiezMM;
        public event EventHandler eventUpdate_AmPodKorMM;
        public event EventHandler eventUpdate_AmPodRozCzMM;
        public event EventHandler eventUpdate_AmNKUPRR;
        public event EventHandler eventUpdate_AmNKUPMM;
        public event EventHandler eventUpdate_AmBilNarast;
        public event EventHandler eventUpdate_AmPodNarast;
        public event EventHandler eventUpdate_DotacNKUPNarast;
        public event EventHandler eventUpdate_DotacNKUPRR;
        public event EventHandler eventUpdate_DotacNKUPMM;
        public event EventHandler eventUpdate_DotacNRozCzRR;
        public event EventHandler eventUpdate_DotacNRozCzMM;
        public event EventHandler eventUpdate_UlgaInwNarast;
        public event EventHandler eventUpdate_UlgaInwRR;
        public event EventHandler eventUpdate_UlgaInwMM;
        public event EventHandler eventUpdate_UlgaInwRozCzRR;
        public event EventHandler eventUpdate_UlgaInwRozCzMM;
        public event EventHandler eventUpdate_SyRoMaj;
        public event EventHandler eventUpdate_SyGrRoMaj;
        public event EventHandler eventUpdate_SyGoWy;
        public event EventHandler eventUpdate_SyRodzDz;
        public event EventHandler eventUpdate_SumaIloCzSkl;
        public event EventHandler eventUpdate_SyGrWNP;
        public event EventHandler eventUpdate_SyDost;
        public event EventHandler eventUpdate_SyDotacji;
        public event EventHandler eventUpdate_WskRozchCa;
        public event EventHandler eventUpdate_WskPrzerzutu;
        public event EventHandler eventUpdate_WskLaczenia;
        public event EventHandler eventUpdate_WskPodzialu;
        public event EventHandler eventUpdate_WspPrzeceny;
        public event EventHandler eventUpdate_WskZmianKRST;
        public event EventHandler eventUpdate_WskModerniz;
        public event EventHandler eventUpdate_WskDokOper;
        public event EventHandler eventUpdate_WskWNP;
        public event EventHandler eventUpdate_WskModOpis;
        public event EventHandler eventUpdate_DzZakup;
        public event EventHandler eventUpdate_DzPrzych;
        public event EventHandler eventUpdate_DzRozch;
        public event EventHandler eventUpdate_DzEkspl;
        public event EventHandler eventUpdate_RokProd;
        public event EventHandler eventUpdate_MiesProd;
        public event EventHandler eventUpdate_NrFabr;
        public event EventHandler eventUpdate_IloCzSkl;
        public event EventHandler eventUpdate_SyTyp;
        public event EventHandler eventUpdate_IloKontMPK;
        public event EventHandler eventUpdate_Komentarz;
        public event EventHandler eventUpdate_AmPodRozOgRR;
        public event EventHandler eventUpdate_AmPodRozOgMM;
        public event EventHandler eventUpdate_NrProgNapr;
        public event EventHandler eventUpdate_Puste111;
        public event EventHandler eventUpdate_ZmianaZLpNa_D;
        public event EventHandler eventUpdate_Puste113;
        public event EventHandler eventUpdate_Pusste114;
        public event EventHandler eventUpdate_Oper;
        public event EventHandler eventUpdate_DataCzas;

        /// <summary>
        /// Clears the stored row view and all four key values. After this call the object holds no
        /// key until ReadIdentity or UpdateIdentity sets one again. The identity fields take null,
        /// so they are nullable or reference types.
        /// </summary>
        public virtual void ResetIdentity()
        {
            dataRowView = null;

            // Each key part is cleared on its own, so no part of an earlier key is left behind.
            identityRok = null;
            identityMiesiac = null;
            identityKRST = null;
            identityNrInw = null;
        }

        /// <summary>
        /// Takes the key from the row the caller passes and keeps that row in the dataRowView
        /// field. The key columns use the same converters as ReadRok, ReadMiesiac, ReadKRST and
        /// ReadNrInw. This makes a key read here match the type of the values those methods assign.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            // The qualifier is needed because the parameter has the same name as the field;
            // without it the assignment would only overwrite the parameter.
            this.dataRowView = dataRowView;

            // The column names are looked up by string. A name missing from the row's table makes
            // the DataRowView indexer throw before any later key part is read.
            identityRok = Storage.DbIntegerToLong(dataRowView["Rok"]);
            identityMiesiac = Storage.DbIntegerToLong(dataRowView["Miesiac"]);
            identityKRST = Storage.DbIntegerToLong(dataRowView["KRST"]);
            identityNrInw = Storage.DbStringToString(dataRowView["NrInw"]);
        }

        /// <summary>
        /// Copies the current field_ values into the identity fields, so the stored key follows
        /// changes made to the object. For example, if identityRok is 1 and field_Rok is 2,
        /// identityRok becomes 2. The row view is left as it is.
        /// </summary>
        private void UpdateIdentity()
        {
            identityRok = field_Rok;
            identityMiesiac = field_Miesiac;
            identityKRST = field_KRST;
            identityNrInw = field_NrInw;
        }

        /// <summary>
        /// Assigns through the Rok property rather than field_Rok, so whatever the property setter
        /// does also applies to values read from a row.
        /// </summary>
        public virtual void ReadRok(DataRowView dataRowView)
        {
            Rok = Storage.DbIntegerToLong(dataRowView["Rok"]);
        }

        public virtual void ReadMiesiac(DataRowView dataRowView)
        {
            Miesiac = Storage.DbIntegerToLong(dataRowView["Miesiac"]);
        }

        public virtual void ReadKRST(DataRowView dataRowView)
        {
            KRST = Storage.DbIntegerToLong(dataRowView["KRST"]);
        }

        /// <summary>
        /// String columns go through DbStringToString, as DSP, SyRodzWNP, NrInw, Nazwa, LiczUmAm,
        /// RachBilPod, MetodaBil and MetodaPod do below.
        /// </summary>
        public virtual void ReadDSP(DataRowView dataRowView)
        {
            DSP = Storage.DbStringToString(dataRowView["DSP"]);
        }

        public virtual void ReadSyRodzWNP(DataRowView dataRowView)
        {
            SyRodzWNP = Storage.DbStringToString(dataRowView["SyRodzWNP"]);
        }

        public virtual void ReadNrInw(DataRowView dataRowView)
        {
            NrInw = Storage.DbStringToString(dataRowView["NrInw"]);
        }

        public virtual void ReadNazwa(DataRowView dataRowView)
        {
            Nazwa = Storage.DbStringToString(dataRowView["Nazwa"]);
        }

        /// <summary>
        /// Integer columns use DbIntegerToLong, the same converter the key columns Rok, Miesiac and
        /// KRST use.
        /// </summary>
        public virtual void ReadSyZak(DataRowView dataRowView)
        {
            SyZak = Storage.DbIntegerToLong(dataRowView["SyZak"]);
        }

        public virtual void ReadSyStan(DataRowView dataRowView)
        {
            SyStan = Storage.DbIntegerToLong(dataRowView["SyStan"]);
        }

        public virtual void ReadSyMod(DataRowView dataRowView)
        {
            SyMod = Storage.DbIntegerToLong(dataRowView["SyMod"]);
        }

        public virtual void ReadLiczUmAm(DataRowView dataRowView)
        {
            LiczUmAm = Storage.DbStringToString(dataRowView["LiczUmAm"]);
        }

        public virtual void ReadRachBilPod(DataRowView dataRowView)
        {
            RachBilPod = Storage.DbStringToString(dataRowView["RachBilPod"]);
        }

        public virtual void ReadMetodaBil(DataRowView dataRowView)
        {
            MetodaBil = Storage.DbStringToString(dataRowView["MetodaBil"]);
        }

        public virtual void ReadMetodaPod(DataRowView dataRowView)
        {
            MetodaPod = Storage.DbStringToString(dataRowView["MetodaPod"]);
        }

        /// <summary>
        /// Flag columns such as StopaUstBil, StopaUstPod, BlokadaBil, BlokadaPod and Sezon are
        /// converted with DbBoolToBoolean.
        /// </summary>
        public virtual void ReadStopaUstBil(DataRowView dataRowView)
        {
            StopaUstBil = Storage.DbBoolToBoolean(dataRowView["StopaUstBil"]);
        }

        public virtual void ReadStopaUstPod(DataRowView dataRowView)
        {
            StopaUstPod = Storage.DbBoolToBoolean(dataRowView["StopaUstPod"]);
        }

        /// <summary>
        /// Numeric columns such as the Stopa, WspPodw, WspSkupNskup and Odpis values become decimal
        /// through DbNumberToDecimal.
        /// </summary>
        public virtual void ReadStopaBil(DataRowView dataRowView)
        {
            StopaBil = Storage.DbNumberToDecimal(dataRowView["StopaBil"]);
        }

        public virtual void ReadStopaPod(DataRowView dataRowView)
        {
            StopaPod = Storage.DbNumberToDecimal(dataRowView["StopaPod"]);
        }

        public virtual void ReadWspPodwBil(DataRowView dataRowView)
        {
            WspPodwBil = Storage.DbNumberToDecimal(dataRowView["WspPodwBil"]);
        }

        public virtual void ReadWspPodwPod(DataRowView dataRowView)
        {
            WspPodwPod = Storage.DbNumberToDecimal(dataRowView["WspPodwPod"]);
        }

        public virtual void ReadWspSkupNskup(DataRowView dataRowView)
        {
            WspSkupNskup = Storage.DbNumberToDecimal(dataRowView["WspSkupNskup"]);
        }

        public virtual void ReadBlokadaBil(DataRowView dataRowView)
        {
            BlokadaBil = Storage.DbBoolToBoolean(dataRowView["BlokadaBil"]);
        }

        public virtual void ReadBlokadaPod(DataRowView dataRowView)
        {
            BlokadaPod = Storage.DbBoolToBoolean(dataRowView["BlokadaPod"]);
        }

        public virtual void ReadSezon(DataRowView dataRowView)
        {
            Sezon = Storage.DbBoolToBoolean(dataRowView["Sezon"]);
        }

        public virtual void ReadOdpisBil(DataRowView dataRowView)
        {
            OdpisBil = Storage.DbNumberToDecimal(dataRowView["OdpisBil"]);
        }

        /// <summary>
        /// Like every ReadX method, this reads exactly one column and leaves the others alone. A
        /// caller that needs a full row must call each method it wants, in any order.
        /// </summary>
        public virtual void ReadOdpisPod(DataRowView dataRowView)
        {
            OdpisPod = Storage.DbNumberToDecimal(dataRowView["OdpisPod"]);
        }
    }
}
