namespace RalsaDex
{
    using System;
    using KMPRuntime.Database;
    using System.Data;
    public partial class TableKastra_NOWA : ISqlTable
    {
        #region Zdarzenia
        // Events

        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola UmRozCzRR
        /// </summary>
        public event System.EventHandler eventUpdate_UmRozCzRR;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola UmBiezRR
        /// </summary>
        public event System.EventHandler eventUpdate_UmBiezRR;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola UmKorRR
        /// </summary>
        public event System.EventHandler eventUpdate_UmKorRR;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola UmNarast
        /// </summary>
        public event System.EventHandler eventUpdate_UmNarast;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola WPBOMM
        /// </summary>
        public event System.EventHandler eventUpdate_WPBOMM;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola WPPrzychMM
        /// </summary>
        public event System.EventHandler eventUpdate_WPPrzychMM;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola WPRozOgMM
        /// </summary>
        public event System.EventHandler eventUpdate_WPRozOgMM;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola WPRozCzMM
        /// </summary>
        public event System.EventHandler eventUpdate_WPRozCzMM;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola UmBOMM
        /// </summary>
        public event System.EventHandler eventUpdate_UmBOMM;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola UmPrzychMM
        /// </summary>
        public event System.EventHandler eventUpdate_UmPrzychMM;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola UmRozOgMM
        /// </summary>
        public event System.EventHandler eventUpdate_UmRozOgMM;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola UmRozCzMM
        /// </summary>
        public event System.EventHandler eventUpdate_UmRozCzMM;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola UmBiezMM
        /// </summary>
        public event System.EventHandler eventUpdate_UmBiezMM;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola UmKorMM
        /// </summary>
        public event System.EventHandler eventUpdate_UmKorMM;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola AmBilBORR
        /// </summary>
        public event System.EventHandler eventUpdate_AmBilBORR;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola AmBilBiezRR
        /// </summary>
        public event System.EventHandler eventUpdate_AmBilBiezRR;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola AmBilKorRR
        /// </summary>
        public event System.EventHandler eventUpdate_AmBilKorRR;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola AmBilRozCzRR
        /// </summary>
        public event System.EventHandler eventUpdate_AmBilRozCzRR;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola AmPodBORR
        /// </summary>
        public event System.EventHandler eventUpdate_AmPodBORR;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola AmPodBiezRR
        /// </summary>
        public event System.EventHandler eventUpdate_AmPodBiezRR;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola AmPodKorRR
        /// </summary>
        public event System.EventHandler eventUpdate_AmPodKorRR;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola AmPodRozCzRR
        /// </summary>
        public event System.EventHandler eventUpdate_AmPodRozCzRR;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola AmBilBOMM
        /// </summary>
        public event System.EventHandler eventUpdate_AmBilBOMM;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola AmBilBiezMM
        /// </summary>
        public event System.EventHandler eventUpdate_AmBilBiezMM;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola AmBilKorMM
        /// </summary>
        public event System.EventHandler eventUpdate_AmBilKorMM;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola AmBilRozCzMM
        /// </summary>
        public event System.EventHandler eventUpdate_AmBilRozCzMM;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola AmPodBOMM
        /// </summary>
        public event System.EventHandler eventUpdate_AmPodBOMM;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola AmPodBiezMM
        /// </summary>
        public event System.EventHandler eventUpdate_AmPodBiezMM;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola AmPodKorMM
        /// </summary>
        public event System.EventHandler eventUpdate_AmPodKorMM;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola AmPodRozCzMM
        /// </summary>
        public event System.EventHandler eventUpdate_AmPodRozCzMM;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola AmNKUPRR
        /// </summary>
        public event System.EventHandler eventUpdate_AmNKUPRR;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola AmNKUPMM
        /// </summary>
        public event System.EventHandler eventUpdate_AmNKUPMM;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola AmBilNarast
        /// </summary>
        public event System.EventHandler eventUpdate_AmBilNarast;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola AmPodNarast
        /// </summary>
        public event System.EventHandler eventUpdate_AmPodNarast;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola DotacNKUPNarast
        /// </summary>
        public event System.EventHandler eventUpdate_DotacNKUPNarast;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola DotacNKUPRR
        /// </summary>
        public event System.EventHandler eventUpdate_DotacNKUPRR;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola DotacNKUPMM
        /// </summary>
        public event System.EventHandler eventUpdate_DotacNKUPMM;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola DotacNRozCzRR
        /// </summary>
        public event System.EventHandler eventUpdate_DotacNRozCzRR;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola DotacNRozCzMM
        /// </summary>
        public event System.EventHandler eventUpdate_DotacNRozCzMM;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola UlgaInwNarast
        /// </summary>
        public event System.EventHandler eventUpdate_UlgaInwNarast;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola UlgaInwRR
        /// </summary>
        public event System.EventHandler eventUpdate_UlgaInwRR;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola UlgaInwMM
        /// </summary>
        public event System.EventHandler eventUpdate_UlgaInwMM;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola UlgaInwRozCzRR
        /// </summary>
        public event System.EventHandler eventUpdate_UlgaInwRozCzRR;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola UlgaInwRozCzMM
        /// </summary>
        public event System.EventHandler eventUpdate_UlgaInwRozCzMM;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola SyRoMaj
        /// </summary>
        public event System.EventHandler eventUpdate_SyRoMaj;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola SyGrRoMaj
        /// </summary>
        public event System.EventHandler eventUpdate_SyGrRoMaj;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola SyGoWy
        /// </summary>
        public event System.EventHandler eventUpdate_SyGoWy;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola SyRodzDz
        /// </summary>
        public event System.EventHandler eventUpdate_SyRodzDz;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola SumaIloCzSkl
        /// </summary>
        public event System.EventHandler eventUpdate_SumaIloCzSkl;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola SyGrWNP
        /// </summary>
        public event System.EventHandler eventUpdate_SyGrWNP;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola SyDotacji
        /// </summary>
        public event System.EventHandler eventUpdate_SyDotacji;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola DzZakup
        /// </summary>
        public event System.EventHandler eventUpdate_DzZakup;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola DzPrzych
        /// </summary>
        public event System.EventHandler eventUpdate_DzPrzych;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola DzRozch
        /// </summary>
        public event System.EventHandler eventUpdate_DzRozch;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola DzEkspl
        /// </summary>
        public event System.EventHandler eventUpdate_DzEkspl;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola NrFabr
        /// </summary>
        public event System.EventHandler eventUpdate_NrFabr;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola IloCzSkl
        /// </summary>
        public event System.EventHandler eventUpdate_IloCzSkl;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola SyTyp
        /// </summary>
        public event System.EventHandler eventUpdate_SyTyp;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola IloKontMPK
        /// </summary>
        public event System.EventHandler eventUpdate_IloKontMPK;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola AmPodRozOgRR
        /// </summary>
        public event System.EventHandler eventUpdate_AmPodRozOgRR;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola AmPodRozOgMM
        /// </summary>
        public event System.EventHandler eventUpdate_AmPodRozOgMM;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola NrProgNapr
        /// </summary>
        public event System.EventHandler eventUpdate_NrProgNapr;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola Puste111
        /// </summary>
        public event System.EventHandler eventUpdate_Puste111;
        /// <summary>
        /// Zdarzenie wywołujące procedurę po zaistnieniu zmiany wartości, dotyczącej pola Puste114
        /// </summary>
        public event System.EventHandler eventUpdate_Pusste114;
        #endregion //Zdarzenia

        #region Identyfikator
        /// <summary>
        /// Clears the cached row and every identity key, so the record no longer points at any
        /// stored row until ReadIdentity or UpdateIdentity runs again. All four keys become null,
        /// not zero or empty, so callers can tell "no identity" apart from a real key whose value
        /// is zero.
        /// </summary>
        public virtual void ResetIdentity()
        {
            this.dataRowView = null;
            this.identityRok = null;
            this.identityMiesiac = null;
            this.identityKRST = null;
            this.identityNrInw = null;
        }

        /// <summary>
        /// Captures the key fields exactly as they stand in the given row, before any property
        /// setter can change them. Keeping the original key apart from the editable fields lets a
        /// later update find the stored row even after year, month, KRST or asset number were
        /// edited. The row reference is kept as well, so the same view is reused later.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            // Year, month and KRST go through the integer converter and are then held as nullable
            // ints, so a missing database value stays distinguishable in the identity. The column
            // names here must match those used by ReadRok, ReadMiesiac, ReadKRST and ReadNrInw.
            this.identityRok = ((int?)(Storage.DbIntegerToInt (dataRowView["Rok"])));
            this.identityMiesiac = ((int?)(Storage.DbIntegerToInt (dataRowView["Miesiac"])));
            this.identityKRST = ((int?)(Storage.DbIntegerToInt (dataRowView["KRST"])));
            this.identityNrInw = Storage.DbStringToString (dataRowView["NrInw"]);
        }

        /// <summary>
        /// Copies the current field values into the identity after the record has been written, so
        /// the next update looks up the row by its new key rather than the one read at load time.
        /// Calling this before the write succeeds would make the identity point at a row that does
        /// not exist yet.
        /// </summary>
        private void UpdateIdentity()
        {
            // Year and month are read from the backing fields of their catalogue objects, not from
            // the Rok and Miesiac properties those objects expose. This keeps the identity in step
            // with what is stored even if a property getter adds its own logic.
            this.identityRok = ((int?)(this.Rok.field_Rok));
            this.identityMiesiac = ((int?)(this.Miesiac.field_Miesiac));
            this.identityKRST = ((int?)(this.field_KRST));
            this.identityNrInw = this.field_NrInw;
        }
        #endregion //Identyfikator

        #region DaneKatalogowe
        /// <summary>
        /// Each Read method below loads one column from the row into its property or catalogue
        /// object. Each method assigns through the property setter, so any side effect that setter
        /// has, such as raising a change event, also runs during loading.
        /// </summary>
        public virtual void ReadRok(DataRowView dataRowView)
        {
            // The converted value is cast to a non-nullable int, so the result is fixed by what
            // DbIntegerToInt returns for a database null; the nullable form used in ReadIdentity
            // is not kept here.
            this.Rok.Rok = Storage.DbIntegerToInt (dataRowView["Rok"]);
        }

        public virtual void ReadMiesiac(DataRowView dataRowView)
        {
            this.Miesiac.Miesiac = Storage.DbIntegerToInt (dataRowView["Miesiac"]);
        }

        public virtual void ReadKRST(DataRowView dataRowView)
        {
            this.KRST = Storage.DbIntegerToInt (dataRowView["KRST"]);
        }

        public virtual void ReadDSP(DataRowView dataRowView)
        {
            this.DSP = Storage.DbStringToString (dataRowView["DSP"]);
        }

        public virtual void ReadSyRodzWNP(DataRowView dataRowView)
        {
            this.SyRodzWNP = Storage.DbStringToString(dataRowView["SyRodzWNP"]);
        }

        public virtual void ReadNrInw(DataRowView dataRowView)
        {
            this.NrInw = Storage.DbStringToString(dataRowView["NrInw"]);
        }

        /// <summary>
        /// The name column is stored in the assortment-name field of the Nazwa object rather than
        /// in a plain string property, so Nazwa must already be created before this method runs.
        /// </summary>
        public virtual void ReadNazwa(DataRowView dataRowView)
        {
            this.Nazwa.NZ_asortymentu = Storage.DbStringToString (dataRowView["Nazwa"]);
        }

        public virtual void ReadSyZak(DataRowView dataRowView)
        {
            // The plant code goes into the SY_zakladu_Z field of SyZak, and SyZak must be non-null
            // before this call. The same holds for SyStan and SyMod below, which both write into
            // Konto_anal_.
            this.SyZak.SY_zakladu_Z = Storage.DbIntegerToInt (dataRowView["SyZak"]);
        }

        public virtual void ReadSyStan(DataRowView dataRowView)
        {
            this.SyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyStan"]);
        }

        public virtual void ReadSyMod(DataRowView dataRowView)
        {
            this.SyMod.Konto_anal_ = Storage.DbIntegerToInt (dataRowView["SyMod"]);
        }

        public virtual void ReadLiczUmAm(DataRowView dataRowView)
        {
            this.LiczUmAm = Storage.DbStringToString(dataRowView["LiczUmAm"]);
        }

        public virtual void ReadRachBilPod(DataRowView dataRowView)
        {
            this.RachBilPod = Storage.DbStringToString(dataRowView["RachBilPod"]);
        }

        public virtual void ReadMetodaBil(DataRowView dataRowView)
        {
            this.MetodaBil = Storage.DbStringToString(dataRowView["MetodaBil"]);
        }

        public virtual void ReadMetodaPod(DataRowView dataRowView)
        {
            this.MetodaPod = Storage.DbStringToString(dataRowView["MetodaPod"]);
        }

        public virtual void ReadStopaUstBil(DataRowView dataRowView)
        {
            // The rate-lock flags pass through DbBoolToBoolean into the Tak_Nie_P flag.
            this.StopaUstBil.Tak_Nie_P = Storage.DbBoolToBoolean (dataRowView["StopaUstBil"]);
        }

        public virtual void ReadStopaUstPod(DataRowView dataRowView)
        {
            this.StopaUstPod.Tak_Nie_P = Storage.DbBoolToBoolean (dataRowView["StopaUstPod"]);
        }

        public virtual void ReadStopaBil(DataRowView dataRowView)
        {
            // Rates and coefficients are read as decimals, like the StopaBil, StopaPod,
            // WspPodwBil, WspPodwPod and WspSkupNskup properties they go to.
            this.StopaBil = Storage.DbNumberToDecimal (dataRowView["StopaBil"]);
        }

        public virtual void ReadStopaPod(DataRowView dataRowView)
        {
            this.StopaPod = Storage.DbNumberToDecimal (dataRowView["StopaPod"]);
        }

        public virtual void ReadWspPodwBil(DataRowView dataRowView)
        {
            this.WspPodwBil = Storage.DbNumberToDecimal (dataRowView["WspPodwBil"]);
        }

        public virtual void ReadWspPodwPod(DataRowView dataRowView)
        {
            this.WspPodwPod = Storage.DbNumberToDecimal (dataRowView["WspPodwPod"]);
        }

        public virtual void ReadWspSkupNskup(DataRowView dataRowView)
        {
            this.WspSkupNskup= Storage.DbNumberToDecimal (dataRowView["WspSkupNskup"]);
        }

        public virtual void ReadBlokadaBil(DataRowView dataRowView)
        {
            // Only the balance-sheet lock is loaded here. It is stored in the same Tak_Nie_P
            // form used by the rate-lock flags.
            this.BlokadaBil.Tak_Nie_P = Storage.DbBoolToBoolean (dataRowView["BlokadaBil"]);
        }
        #endregion //DaneKatalogowe
    }
}
