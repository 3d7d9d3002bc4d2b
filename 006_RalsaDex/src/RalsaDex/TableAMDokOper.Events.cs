/*
 * Declares one public EventHandler event for each field name of this table class, which is a
 * partial class implementing ISqlTable, and adds ResetIdentity, which drops the cached data row
 * view and the six identity values by setting each to null. The events are field-like, so each
 * keeps its own delegate list that callers can subscribe to with += and leave with -=. Apart from
 * this, the events and the reset share no state.
 */
using System;
using KMPRuntime;

namespace RalsaDex
{
    public partial class TableAMDokOper : KMPRuntime.Database.ISqlTable
    {
        #region Zdarzenia
        /// <summary>
        /// Each field-like event starts out null and stays null until a handler is added, so any
        /// code raising one must check for null first or use the ?.Invoke form; handlers run in the
        /// order they were added.
        /// </summary>
        public event EventHandler eventUpdate_StopaUstBil;
        public event EventHandler eventUpdate_StopaUstPod;
        public event EventHandler eventUpdate_StopaBil;
        public event EventHandler eventUpdate_StopaPod;
        public event EventHandler eventUpdate_WspPodwBil;
        public event EventHandler eventUpdate_WspPodwPod;
        public event EventHandler eventUpdate_WspSkupNkup;
        public event EventHandler eventUpdate_OdpisBmcBil;
        public event EventHandler eventUpdate_OdpisBpcPod;
        public event EventHandler eventUpdate_BlokadaBil;
        public event EventHandler eventUpdate_BlokadaPod;
        public event EventHandler eventUpdate_Sezon;
        public event EventHandler eventUpdate_MiesSezon;
        public event EventHandler eventUpdate_OdpisBil;
        public event EventHandler eventUpdate_OdpisPod;
        public event EventHandler eventUpdate_WPBrutto;
        public event EventHandler eventUpdate_UmPrzych;
        public event EventHandler eventUpdate_UmRozch;
        public event EventHandler eventUpdate_UmBiez;
        public event EventHandler eventUpdate_UmKor;
        public event EventHandler eventUpdate_UmNarast;
        public event EventHandler eventUpdate_AmBilBiez;
        public event EventHandler eventUpdate_AmBilKor;
        public event EventHandler eventUpdate_AmPodBiez;
        public event EventHandler eventUpdate_AmPodKor;
        public event EventHandler eventUpdate_AmNKUP;
        public event EventHandler eventUpdate_DotacjaNKUP;
        public event EventHandler eventUpdate_UlgaInw;
        public event EventHandler eventUpdate_WarUlepsz;
        public event EventHandler eventUpdate_SyRoMaj;
        public event EventHandler eventUpdate_SyGrRoMaj;
        public event EventHandler eventUpdate_SyGoWy;
        public event EventHandler eventUpdate_SyDotac;
        public event EventHandler eventUpdate_SyRodzDz;
        public event EventHandler eventUpdate_SyRodzWNP;
        public event EventHandler eventUpdate_SyGrWNP;
        public event EventHandler eventUpdate_SyTyp;
        public event EventHandler eventUpdate_SyDostaw;
        public event EventHandler eventUpdate_WskPrzychCa;
        public event EventHandler eventUpdate_WskPrzychCz;
        public event EventHandler eventUpdate_WskRozchCa;
        public event EventHandler eventUpdate_WskRozchCz;
        public event EventHandler eventUpdate_WskPrzerzutu;
        public event EventHandler eventUpdate_WskLaczenia;
        public event EventHandler eventUpdate_WskPodzialu;
        public event EventHandler eventUpdate_WskZmianKRST;
        public event EventHandler eventUpdate_WskUzywania;
        public event EventHandler eventUpdate_WskUlepszania;
        public event EventHandler eventUpdate_WskWNP;
        public event EventHandler eventUpdate_WskModOdpisu;
        public event EventHandler eventUpdate_RokProd;
        public event EventHandler eventUpdate_MiesProd;
        public event EventHandler eventUpdate_NrFabr;
        public event EventHandler eventUpdate_Tresc1;
        public event EventHandler eventUpdate_Tresc2;
        public event EventHandler eventUpdate_LpDz;
        public event EventHandler eventUpdate_PartKRST;
        public event EventHandler eventUpdate_PartDSP;
        public event EventHandler eventUpdate_PartNrInw;
        public event EventHandler eventUpdate_PartSyZak;
        public event EventHandler eventUpdate_PartSyStan;
        public event EventHandler eventUpdate_PartSyMod;
        public event EventHandler eventUpdate_IloCzSklad;
        public event EventHandler eventUpdate_PrzeTran;
        public event EventHandler eventUpdate_Koment;
        public event EventHandler eventUpdate_P1Ok;
        public event EventHandler eventUpdate_P2Ok;
        public event EventHandler eventUpdate_RokDot;
        public event EventHandler eventUpdate_McDot;
        public event EventHandler eventUpdate_AmPodRozch;
        public event EventHandler eventUpdate_AmPodNarast;
        /// <summary>
        /// The Puste96 to Puste100 events follow the same one-event-per-field pattern as the rest,
        /// so every field name, these included, has its own event.
        /// </summary>
        public event EventHandler eventUpdate_Puste96;
        public event EventHandler eventUpdate_Puste97;
        public event EventHandler eventUpdate_Puste98;
        public event EventHandler eventUpdate_Puste99;
        public event EventHandler eventUpdate_Puste100;
        /// <summary>
        /// The last two events, for Oper and DataCzas, close the list; a new field would need its
        /// own event added here to keep the one-event-per-field pattern.
        /// </summary>
        public event EventHandler eventUpdate_Oper;
        public event EventHandler eventUpdate_DataCzas;
        #endregion

        /// <summary>
        /// Virtual, so a derived class can override it; an override that does not call the base
        /// version leaves these seven fields set. Only fields are cleared: no event subscriptions
        /// are removed, so existing handlers stay attached after a reset.
        /// </summary>
        public virtual void ResetIdentity()
        {
            // Each line is an independent null store, so their order does not matter. Since every
            // field takes null, each must be a reference type or a nullable value type.
            dataRowView = null;
            identityRok = null;
            identityMies = null;
            identityKRST = null;
            identityNrInw = null;
            identitySyDok = null;
            // After this line the row view and all six identity fields read as null until
            // something assigns them again.
            identityNR_dokumentu = null;
        }
    }
}
