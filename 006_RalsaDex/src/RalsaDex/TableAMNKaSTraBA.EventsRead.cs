/*
 * Loads one row's columns from a DataRowView into the table object's properties, and tracks the
 * row's key apart from its editable values. The key is the four columns Rok, Miesiac, KRST and
 * NrInw. ReadIdentity captures them as read from a row, UpdateIdentity replaces them with the
 * object's current field values, and ResetIdentity clears them along with the stored row view.
 * Each Read method converts one column through the Storage helper for its type (integer to long,
 * string to string, or bool to boolean) and assigns the result through the property rather than
 * the field. The class also declares a set of per-column update events.
 */
using System;
using System.Data;

using KMPRuntime.Database;

namespace RalsaDex {
    public partial class TableAMNKaSTraBA : ISqlTable {
        /// <summary>
        /// Each event is one EventHandler per column, named eventUpdate_ plus the column name.
        /// Because these are field-like events, each holds a multicast delegate that stays null
        /// until a handler is added.
        /// </summary>
        public event EventHandler eventUpdate_AmBilBiezRR;
        public event EventHandler eventUpdate_AmBilKorRR;
        public event EventHandler eventUpdate_AmBilRozCzRR;
        public event EventHandler eventUpdate_AmPodBORR;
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
        /// Clears both the remembered row view and all four key values, which leaves the object
        /// with no identity. Null is assigned to each identity field, so all four must be of
        /// nullable types.
        /// </summary>
        public virtual void ResetIdentity() {
            this.dataRowView = null;
            this.identityRok = null;
            this.identityMiesiac = null;
            this.identityKRST = null;
            this.identityNrInw = null;
        }
        /// <summary>
        /// Keeps the row view and reads the four key columns with the same conversions the matching
        /// Read methods use. The identity therefore still reflects the row as loaded even if Rok,
        /// Miesiac, KRST or NrInw are changed later through their properties. This method does not
        /// set those properties itself.
        /// </summary>
        public virtual void ReadIdentity(DataRowView dataRowView) {
            this.dataRowView   = dataRowView;
            this.identityRok     = Storage.DbIntegerToLong(dataRowView["Rok"]);
            this.identityMiesiac = Storage.DbIntegerToLong(dataRowView["Miesiac"]);
            this.identityKRST    = Storage.DbIntegerToLong(dataRowView["KRST"]);
            this.identityNrInw   = Storage.DbStringToString(dataRowView["NrInw"]);
        }
        /// <summary>
        /// Copies the current backing-field values of the four key columns into the identity.
        /// Afterwards the identity agrees with the values the object holds now, not those first
        /// read. The stored row view is left unchanged.
        /// </summary>
        private void UpdateIdentity() {
            this.identityRok     = field_Rok;
            this.identityMiesiac = field_Miesiac;
            this.identityKRST    = field_KRST;
            this.identityNrInw   = field_NrInw;
        }
        /// <summary>
        /// Each Read method takes the row as an argument instead of using the stored dataRowView,
        /// so it works before or without ReadIdentity. For example, ReadRok on a row whose Rok cell
        /// holds an integer assigns that value, converted to long, to the Rok property.
        /// </summary>
        public virtual void ReadRok(DataRowView dataRowView) {
            this.Rok = Storage.DbIntegerToLong(dataRowView["Rok"]);
        }
        public virtual void ReadMiesiac(DataRowView dataRowView) {
            this.Miesiac = Storage.DbIntegerToLong(dataRowView["Miesiac"]);
        }
        public virtual void ReadKRST(DataRowView dataRowView) {
            this.KRST = Storage.DbIntegerToLong(dataRowView["KRST"]);
        }
        /// <summary>
        /// String columns such as DSP, SyRodzWNP, NrInw and Nazwa are read through
        /// DbStringToString. The name passed to the indexer must match a column in the view, or the
        /// DataRowView indexer throws.
        /// </summary>
        public virtual void ReadDSP(DataRowView dataRowView) {
            this.DSP = Storage.DbStringToString(dataRowView["DSP"]);
        }
        public virtual void ReadSyRodzWNP(DataRowView dataRowView) {
            this.SyRodzWNP = Storage.DbStringToString(dataRowView["SyRodzWNP"]);
        }
        public virtual void ReadNrInw(DataRowView dataRowView) {
            this.NrInw = Storage.DbStringToString(dataRowView["NrInw"]);
        }
        public virtual void ReadNazwa(DataRowView dataRowView) {
            this.Nazwa = Storage.DbStringToString(dataRowView["Nazwa"]);
        }
        /// <summary>
        /// SyZak, SyStan and SyMod are read as integers converted to long, the same way as the key
        /// columns.
        /// </summary>
        public virtual void ReadSyZak(DataRowView dataRowView) {
            this.SyZak = Storage.DbIntegerToLong(dataRowView["SyZak"]);
        }
        public virtual void ReadSyStan(DataRowView dataRowView) {
            this.SyStan = Storage.DbIntegerToLong(dataRowView["SyStan"]);
        }
        public virtual void ReadSyMod(DataRowView dataRowView) {
            this.SyMod = Storage.DbIntegerToLong(dataRowView["SyMod"]);
        }
        public virtual void ReadLiczUmAm(DataRowView dataRowView) {
            this.LiczUmAm = Storage.DbStringToString(dataRowView["LiczUmAm"]);
        }
        public virtual void ReadRachBilPod(DataRowView dataRowView) {
            this.RachBilPod = Storage.DbStringToString(dataRowView["RachBilPod"]);
        }
        public virtual void ReadMetodaBil(DataRowView dataRowView) {
            this.MetodaBil = Storage.DbStringToString(dataRowView["MetodaBil"]);
        }
        public virtual void ReadMetodaPod(DataRowView dataRowView) {
            this.MetodaPod = Storage.DbStringToString(dataRowView["MetodaPod"]);
        }
        /// <summary>
        /// StopaUstBil and StopaUstPod are the only columns here read through DbBoolToBoolean. Each
        /// is a separate column with its own property.
        /// </summary>
        public virtual void ReadStopaUstBil(DataRowView dataRowView) {
            this.StopaUstBil = Storage.DbBoolToBoolean(dataRowView["StopaUstBil"]);
        }
        public virtual void ReadStopaUstPod(DataRowView dataRowView) {
            this.StopaUstPod = Storage.DbBoolToBoolean(dataRowView["StopaUstPod"]);
        }
    }
}
