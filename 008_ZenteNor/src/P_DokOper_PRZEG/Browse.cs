/*
 * Event handlers of the Browse form keep derived display values in step with the rows it holds.
 * When a movement flag of the tableAMDokOper row, or RoOper or SyOper of the linked
 * tableAMSlDokLink105 row, changes, v_warunek is recomputed from those values and the filter flags
 * on parent. When a current or correction amount changes, the matching accumulated total is summed
 * again, and when any of six column texts changes, v_linia is rebuilt from the columns enabled on
 * parent. Two loaders each fetch one linked row by Min/Max query pairs keyed on fields of
 * tableAMDokOper, and fall back to empty defaults when nothing matches. Every handler ends with
 * BindControls so the form shows the new values.
 */
namespace ZenteNor.P_DokOper_PRZEG {
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Lang;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using RalsaDex;
    
    public partial class Browse : Form {
        
        /// <summary>
        /// Runs when WskPrzychCz of tableAMDokOper changes. The handlers for WskRozchCa,
        /// WskRozchCz, RoOper and SyOper evaluate the very same expression, so any change to the
        /// condition has to be made in all five places.
        /// </summary>
        private void Update_WskPrzychCzTableAMDokOper(object sender, EventArgs e) {
            // v_warunek is true whenever parent.P_Czy_slownik is false. When it is true, one match
            // is needed: a parent flag (P_PrzychCalk, P_PrzychCz, P_RozchCalk, P_RozchCz) set
            // together with the matching Wsk flag on the row, or a linked operation with RoOper
            // "S" whose SyOper is PRZERZ (with P_Przerzuty trimmed equal to "A"), ODPISY (with
            // P_SpecjalneODPISY) or PRZEC (with P_SpecjalnePRZECENA).
            this.v_warunek = ((this.parent.P_Czy_slownik && (((((((this.parent.P_PrzychCalk && this.tableAMDokOper.WskPrzychCa) 
                            || (this.parent.P_PrzychCz && this.tableAMDokOper.WskPrzychCz)) 
                            || (this.parent.P_RozchCalk && this.tableAMDokOper.WskRozchCa)) 
                            || (this.parent.P_RozchCz && this.tableAMDokOper.WskRozchCz)) 
                            || ((Strings.StrEquals(Strings.STrim(this.parent.P_Przerzuty), "A") && Strings.StrEquals(this.tableAMSlDokLink105.RoOper, "S")) 
                            && Strings.StrEquals(this.tableAMSlDokLink105.SyOper, "PRZERZ"))) 
                            || ((this.parent.P_SpecjalneODPISY && Strings.StrEquals(this.tableAMSlDokLink105.RoOper, "S")) 
                            && Strings.StrEquals(this.tableAMSlDokLink105.SyOper, "ODPISY"))) 
                            || (this.parent.P_SpecjalnePRZECENA 
                            && (Strings.StrEquals(this.tableAMSlDokLink105.RoOper, "S") 
                            && Strings.StrEquals(Strings.STrim(this.tableAMSlDokLink105.SyOper), "PRZEC"))))) 
                        || !this.parent.P_Czy_slownik);
            // BindControls comes after v_warunek is stored so the controls pick up the new value.
            this.BindControls();
        }
        
        /// <summary>
        /// Runs when WskRozchCa of tableAMDokOper changes.
        /// </summary>
        private void Update_WskRozchCaTableAMDokOper(object sender, EventArgs e) {
            // Example: P_Czy_slownik true, only P_RozchCz set and WskRozchCz false, linked row
            // RoOper "S" and SyOper "ODPISY" but P_SpecjalneODPISY false; every branch fails and
            // v_warunek is false. Setting WskRozchCz to true makes the fourth branch hold and
            // v_warunek becomes true.
            this.v_warunek = ((this.parent.P_Czy_slownik && (((((((this.parent.P_PrzychCalk && this.tableAMDokOper.WskPrzychCa) 
                            || (this.parent.P_PrzychCz && this.tableAMDokOper.WskPrzychCz)) 
                            || (this.parent.P_RozchCalk && this.tableAMDokOper.WskRozchCa)) 
                            || (this.parent.P_RozchCz && this.tableAMDokOper.WskRozchCz)) 
                            || ((Strings.StrEquals(Strings.STrim(this.parent.P_Przerzuty), "A") && Strings.StrEquals(this.tableAMSlDokLink105.RoOper, "S")) 
                            && Strings.StrEquals(this.tableAMSlDokLink105.SyOper, "PRZERZ"))) 
                            || ((this.parent.P_SpecjalneODPISY && Strings.StrEquals(this.tableAMSlDokLink105.RoOper, "S")) 
                            && Strings.StrEquals(this.tableAMSlDokLink105.SyOper, "ODPISY"))) 
                            || (this.parent.P_SpecjalnePRZECENA 
                            && (Strings.StrEquals(this.tableAMSlDokLink105.RoOper, "S") 
                            && Strings.StrEquals(Strings.STrim(this.tableAMSlDokLink105.SyOper), "PRZEC"))))) 
                        || !this.parent.P_Czy_slownik);
            this.BindControls();
        }
        
        /// <summary>
        /// Runs when WskRozchCz of tableAMDokOper changes.
        /// </summary>
        private void Update_WskRozchCzTableAMDokOper(object sender, EventArgs e) {
            // Only the PRZEC test passes SyOper through Strings.STrim before comparing; the PRZERZ
            // and ODPISY tests compare SyOper as it is stored. Among the parent values only
            // P_Przerzuty is trimmed.
            this.v_warunek = ((this.parent.P_Czy_slownik && (((((((this.parent.P_PrzychCalk && this.tableAMDokOper.WskPrzychCa) 
                            || (this.parent.P_PrzychCz && this.tableAMDokOper.WskPrzychCz)) 
                            || (this.parent.P_RozchCalk && this.tableAMDokOper.WskRozchCa)) 
                            || (this.parent.P_RozchCz && this.tableAMDokOper.WskRozchCz)) 
                            || ((Strings.StrEquals(Strings.STrim(this.parent.P_Przerzuty), "A") && Strings.StrEquals(this.tableAMSlDokLink105.RoOper, "S")) 
                            && Strings.StrEquals(this.tableAMSlDokLink105.SyOper, "PRZERZ"))) 
                            || ((this.parent.P_SpecjalneODPISY && Strings.StrEquals(this.tableAMSlDokLink105.RoOper, "S")) 
                            && Strings.StrEquals(this.tableAMSlDokLink105.SyOper, "ODPISY"))) 
                            || (this.parent.P_SpecjalnePRZECENA 
                            && (Strings.StrEquals(this.tableAMSlDokLink105.RoOper, "S") 
                            && Strings.StrEquals(Strings.STrim(this.tableAMSlDokLink105.SyOper), "PRZEC"))))) 
                        || !this.parent.P_Czy_slownik);
            this.BindControls();
        }
        
        /// <summary>
        /// Handlers for AmBilBiez and AmBilKor both write the same sum, so a change to either
        /// amount keeps v_AmBil_Narast in step.
        /// </summary>
        private void Update_AmBilBiezTableAMDokOper(object sender, EventArgs e) {
            // Accumulated total is the current amount plus the correction; for example AmBilBiez
            // 1200 and AmBilKor -200 give S_Kwota 1000.
            this.v_AmBil_Narast.S_Kwota = (this.tableAMDokOper.AmBilBiez + this.tableAMDokOper.AmBilKor);
            this.BindControls();
        }
        
        /// <summary>
        /// Second half of the AmBil pair; the sum is the same as in Update_AmBilBiezTableAMDokOper.
        /// </summary>
        private void Update_AmBilKorTableAMDokOper(object sender, EventArgs e) {
            this.v_AmBil_Narast.S_Kwota = (this.tableAMDokOper.AmBilBiez + this.tableAMDokOper.AmBilKor);
            this.BindControls();
        }
        
        /// <summary>
        /// Handlers for AmPodBiez and AmPodKor both rebuild v_AmPod_Narast from the two amounts;
        /// for example 500 and 50 give 550.
        /// </summary>
        private void Update_AmPodBiezTableAMDokOper(object sender, EventArgs e) {
            this.v_AmPod_Narast.S_Kwota = (this.tableAMDokOper.AmPodBiez + this.tableAMDokOper.AmPodKor);
            this.BindControls();
        }
        
        /// <summary>
        /// Second half of the AmPod pair; the sum is the same as in Update_AmPodBiezTableAMDokOper.
        /// </summary>
        private void Update_AmPodKorTableAMDokOper(object sender, EventArgs e) {
            this.v_AmPod_Narast.S_Kwota = (this.tableAMDokOper.AmPodBiez + this.tableAMDokOper.AmPodKor);
            this.BindControls();
        }
        
        /// <summary>
        /// Runs when RokS of tableAMDokOper changes.
        /// </summary>
        private void Update_RokSTableAMDokOper(object sender, EventArgs e) {
            // RokS is one of the two keys used to fetch tableAMSlDokLink105, so a new value
            // re-fetches that row, with its RoOper and SyOper, before BindControls shows it.
            this.LoadTableRow105tableAMSlDok();
            this.BindControls();
        }
        
        /// <summary>
        /// Runs when RoOper of the linked tableAMSlDokLink105 row changes; the three
        /// special-operation branches of v_warunek test RoOper, so the whole condition is evaluated
        /// again.
        /// </summary>
        private void Update_RoOperTableAMSlDokLink105(object sender, EventArgs e) {
            this.v_warunek = ((this.parent.P_Czy_slownik && (((((((this.parent.P_PrzychCalk && this.tableAMDokOper.WskPrzychCa) 
                            || (this.parent.P_PrzychCz && this.tableAMDokOper.WskPrzychCz)) 
                            || (this.parent.P_RozchCalk && this.tableAMDokOper.WskRozchCa)) 
                            || (this.parent.P_RozchCz && this.tableAMDokOper.WskRozchCz)) 
                            || ((Strings.StrEquals(Strings.STrim(this.parent.P_Przerzuty), "A") && Strings.StrEquals(this.tableAMSlDokLink105.RoOper, "S")) 
                            && Strings.StrEquals(this.tableAMSlDokLink105.SyOper, "PRZERZ"))) 
                            || ((this.parent.P_SpecjalneODPISY && Strings.StrEquals(this.tableAMSlDokLink105.RoOper, "S")) 
                            && Strings.StrEquals(this.tableAMSlDokLink105.SyOper, "ODPISY"))) 
                            || (this.parent.P_SpecjalnePRZECENA 
                            && (Strings.StrEquals(this.tableAMSlDokLink105.RoOper, "S") 
                            && Strings.StrEquals(Strings.STrim(this.tableAMSlDokLink105.SyOper), "PRZEC"))))) 
                        || !this.parent.P_Czy_slownik);
            this.BindControls();
        }
        
        /// <summary>
        /// Runs when SyOper of the linked row changes; SyOper decides which of the PRZERZ, ODPISY
        /// and PRZEC branches can hold.
        /// </summary>
        private void Update_SyOperTableAMSlDokLink105(object sender, EventArgs e) {
            this.v_warunek = ((this.parent.P_Czy_slownik && (((((((this.parent.P_PrzychCalk && this.tableAMDokOper.WskPrzychCa) 
                            || (this.parent.P_PrzychCz && this.tableAMDokOper.WskPrzychCz)) 
                            || (this.parent.P_RozchCalk && this.tableAMDokOper.WskRozchCa)) 
                            || (this.parent.P_RozchCz && this.tableAMDokOper.WskRozchCz)) 
                            || ((Strings.StrEquals(Strings.STrim(this.parent.P_Przerzuty), "A") && Strings.StrEquals(this.tableAMSlDokLink105.RoOper, "S")) 
                            && Strings.StrEquals(this.tableAMSlDokLink105.SyOper, "PRZERZ"))) 
                            || ((this.parent.P_SpecjalneODPISY && Strings.StrEquals(this.tableAMSlDokLink105.RoOper, "S")) 
                            && Strings.StrEquals(this.tableAMSlDokLink105.SyOper, "ODPISY"))) 
                            || (this.parent.P_SpecjalnePRZECENA 
                            && (Strings.StrEquals(this.tableAMSlDokLink105.RoOper, "S") 
                            && Strings.StrEquals(Strings.STrim(this.tableAMSlDokLink105.SyOper), "PRZEC"))))) 
                        || !this.parent.P_Czy_slownik);
            this.BindControls();
        }
        
        /// <summary>
        /// Whichever column changes, the whole of v_linia is rebuilt, so all six column handlers
        /// carry the same expression and must be kept identical.
        /// </summary>
        private void Update_v_kolumna_1(object sender, EventArgs e) {
            // For each column k from 1 to 6 whose flag parent.v_k_ is set, v_kolumna_k.S_Opis goes
            // through Strings.SSubstring with start 1 and the SzerKolumny.Nr_kolejny of its parent
            // definition link (50, 61, 72, 83, 94, 105 in column order), followed by "|". Cleared
            // columns add nothing: with only v_1_ and v_3_ set the line is piece1 + "|" + piece3 +
            // "|", and with no flag set it is empty.
            this.v_linia.S_Opis = (((((((this.parent.v_1_ ? (Strings.SSubstring(this.v_kolumna_1.S_Opis, 1, this.parent.tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "|") : "") 
                        + (this.parent.v_2_ ? (Strings.SSubstring(this.v_kolumna_2.S_Opis, 1, this.parent.tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "|") : "")) 
                        + (this.parent.v_3_ ? (Strings.SSubstring(this.v_kolumna_3.S_Opis, 1, this.parent.tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "|") : "")) 
                        + (this.parent.v_4_ ? (Strings.SSubstring(this.v_kolumna_4.S_Opis, 1, this.parent.tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "|") : "")) 
                        + (this.parent.v_5_ ? (Strings.SSubstring(this.v_kolumna_5.S_Opis, 1, this.parent.tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "|") : "")) 
                        + (this.parent.v_6_ ? (Strings.SSubstring(this.v_kolumna_6.S_Opis, 1, this.parent.tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "|") : "")));
            this.BindControls();
        }
        
        /// <summary>
        /// Same rebuild as in Update_v_kolumna_1; the pieces keep their fixed order 1 to 6
        /// whichever column triggered the change.
        /// </summary>
        private void Update_v_kolumna_2(object sender, EventArgs e) {
            this.v_linia.S_Opis = (((((((this.parent.v_1_ ? (Strings.SSubstring(this.v_kolumna_1.S_Opis, 1, this.parent.tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "|") : "") 
                        + (this.parent.v_2_ ? (Strings.SSubstring(this.v_kolumna_2.S_Opis, 1, this.parent.tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "|") : "")) 
                        + (this.parent.v_3_ ? (Strings.SSubstring(this.v_kolumna_3.S_Opis, 1, this.parent.tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "|") : "")) 
                        + (this.parent.v_4_ ? (Strings.SSubstring(this.v_kolumna_4.S_Opis, 1, this.parent.tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "|") : "")) 
                        + (this.parent.v_5_ ? (Strings.SSubstring(this.v_kolumna_5.S_Opis, 1, this.parent.tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "|") : "")) 
                        + (this.parent.v_6_ ? (Strings.SSubstring(this.v_kolumna_6.S_Opis, 1, this.parent.tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "|") : "")));
            this.BindControls();
        }
        
        private void Update_v_kolumna_3(object sender, EventArgs e) {
            this.v_linia.S_Opis = (((((((this.parent.v_1_ ? (Strings.SSubstring(this.v_kolumna_1.S_Opis, 1, this.parent.tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "|") : "") 
                        + (this.parent.v_2_ ? (Strings.SSubstring(this.v_kolumna_2.S_Opis, 1, this.parent.tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "|") : "")) 
                        + (this.parent.v_3_ ? (Strings.SSubstring(this.v_kolumna_3.S_Opis, 1, this.parent.tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "|") : "")) 
                        + (this.parent.v_4_ ? (Strings.SSubstring(this.v_kolumna_4.S_Opis, 1, this.parent.tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "|") : "")) 
                        + (this.parent.v_5_ ? (Strings.SSubstring(this.v_kolumna_5.S_Opis, 1, this.parent.tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "|") : "")) 
                        + (this.parent.v_6_ ? (Strings.SSubstring(this.v_kolumna_6.S_Opis, 1, this.parent.tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "|") : "")));
            this.BindControls();
        }
        
        /// <summary>
        /// Same rebuild; column 4 is cut with the width from parent.tableDefPrzeglLink83.
        /// </summary>
        private void Update_v_kolumna_4(object sender, EventArgs e) {
            this.v_linia.S_Opis = (((((((this.parent.v_1_ ? (Strings.SSubstring(this.v_kolumna_1.S_Opis, 1, this.parent.tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "|") : "") 
                        + (this.parent.v_2_ ? (Strings.SSubstring(this.v_kolumna_2.S_Opis, 1, this.parent.tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "|") : "")) 
                        + (this.parent.v_3_ ? (Strings.SSubstring(this.v_kolumna_3.S_Opis, 1, this.parent.tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "|") : "")) 
                        + (this.parent.v_4_ ? (Strings.SSubstring(this.v_kolumna_4.S_Opis, 1, this.parent.tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "|") : "")) 
                        + (this.parent.v_5_ ? (Strings.SSubstring(this.v_kolumna_5.S_Opis, 1, this.parent.tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "|") : "")) 
                        + (this.parent.v_6_ ? (Strings.SSubstring(this.v_kolumna_6.S_Opis, 1, this.parent.tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "|") : "")));
            this.BindControls();
        }
        
        private void Update_v_kolumna_5(object sender, EventArgs e) {
            this.v_linia.S_Opis = (((((((this.parent.v_1_ ? (Strings.SSubstring(this.v_kolumna_1.S_Opis, 1, this.parent.tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "|") : "") 
                        + (this.parent.v_2_ ? (Strings.SSubstring(this.v_kolumna_2.S_Opis, 1, this.parent.tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "|") : "")) 
                        + (this.parent.v_3_ ? (Strings.SSubstring(this.v_kolumna_3.S_Opis, 1, this.parent.tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "|") : "")) 
                        + (this.parent.v_4_ ? (Strings.SSubstring(this.v_kolumna_4.S_Opis, 1, this.parent.tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "|") : "")) 
                        + (this.parent.v_5_ ? (Strings.SSubstring(this.v_kolumna_5.S_Opis, 1, this.parent.tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "|") : "")) 
                        + (this.parent.v_6_ ? (Strings.SSubstring(this.v_kolumna_6.S_Opis, 1, this.parent.tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "|") : "")));
            this.BindControls();
        }
        
        /// <summary>
        /// Same rebuild; column 6 is cut with the width from parent.tableDefPrzeglLink105 and is
        /// always the last piece.
        /// </summary>
        private void Update_v_kolumna_6(object sender, EventArgs e) {
            this.v_linia.S_Opis = (((((((this.parent.v_1_ ? (Strings.SSubstring(this.v_kolumna_1.S_Opis, 1, this.parent.tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "|") : "") 
                        + (this.parent.v_2_ ? (Strings.SSubstring(this.v_kolumna_2.S_Opis, 1, this.parent.tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "|") : "")) 
                        + (this.parent.v_3_ ? (Strings.SSubstring(this.v_kolumna_3.S_Opis, 1, this.parent.tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "|") : "")) 
                        + (this.parent.v_4_ ? (Strings.SSubstring(this.v_kolumna_4.S_Opis, 1, this.parent.tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "|") : "")) 
                        + (this.parent.v_5_ ? (Strings.SSubstring(this.v_kolumna_5.S_Opis, 1, this.parent.tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "|") : "")) 
                        + (this.parent.v_6_ ? (Strings.SSubstring(this.v_kolumna_6.S_Opis, 1, this.parent.tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "|") : "")));
            this.BindControls();
        }
        
        /// <summary>
        /// Fetches into tableAMNKaSTraLink93 the tableAMNKaSTra row whose Rok, Miesiac, KRST and
        /// NrInw equal Rok, Mies, KRST and NrInw of the current tableAMDokOper row.
        /// </summary>
        private void LoadTableRow93tableAMNKaSTra() {
            if ((this.DataSource93tableAMNKaSTra != null)) {
                // Each key goes in as a Min/Max pair carrying the same prepared value, so the
                // range narrows to one key value; with Mies 7, MiesiacMin and MiesiacMax both get
                // the prepared 7.
                this.DataSource93tableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTraLink93.PrepareRok(this.tableAMDokOper.Rok));
                this.DataSource93tableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTraLink93.PrepareRok(this.tableAMDokOper.Rok));
                this.DataSource93tableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTraLink93.PrepareMiesiac(this.tableAMDokOper.Mies));
                this.DataSource93tableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTraLink93.PrepareMiesiac(this.tableAMDokOper.Mies));
                this.DataSource93tableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTraLink93.PrepareKRST(this.tableAMDokOper.KRST));
                this.DataSource93tableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTraLink93.PrepareKRST(this.tableAMDokOper.KRST));
                this.DataSource93tableAMNKaSTra.AddQuery("NrInwMin", this.tableAMNKaSTraLink93.PrepareNrInw(this.tableAMDokOper.NrInw));
                this.DataSource93tableAMNKaSTra.AddQuery("NrInwMax", this.tableAMNKaSTraLink93.PrepareNrInw(this.tableAMDokOper.NrInw));
                // ReinitSource runs after all eight parameters are added, so the HasRow and
                // ReadRow calls below see the result of the new query.
                this.DataSource93tableAMNKaSTra.ReinitSource();
            }
            // When the data source is null both the query and the read are skipped, and
            // tableAMNKaSTraLink93 keeps the values it held before.
            if ((this.DataSource93tableAMNKaSTra != null)) {
                // Only row 0 is used; if more rows fall in the range, the others are ignored.
                if (this.DataSource93tableAMNKaSTra.HasRow(0)) {
                    // The link's identity and each of its fields are read from this single row.
                    DataRowView dataRow = this.DataSource93tableAMNKaSTra.ReadRow(0);
                    this.tableAMNKaSTraLink93.ReadIdentity(dataRow);
                    this.tableAMNKaSTraLink93.ReadRok(dataRow);
                    this.tableAMNKaSTraLink93.ReadMiesiac(dataRow);
                    this.tableAMNKaSTraLink93.ReadKRST(dataRow);
                    this.tableAMNKaSTraLink93.ReadNrInw(dataRow);
                    this.tableAMNKaSTraLink93.ReadWPBrutto(dataRow);
                    this.tableAMNKaSTraLink93.ReadUmNarast(dataRow);
                    this.tableAMNKaSTraLink93.ReadAmPodNarast(dataRow);
                    this.tableAMNKaSTraLink93.ReadWskRozchCa(dataRow);
                }
                else {
                    // With no matching row the identity is reset and every field gets its empty
                    // default (0, "" or false), so no values from an earlier row remain.
                    this.tableAMNKaSTraLink93.ResetIdentity();
                    this.tableAMNKaSTraLink93.Rok = 0;
                    this.tableAMNKaSTraLink93.Miesiac = 0;
                    this.tableAMNKaSTraLink93.KRST = 0;
                    this.tableAMNKaSTraLink93.NrInw = "";
                    this.tableAMNKaSTraLink93.WPBrutto = 0;
                    this.tableAMNKaSTraLink93.UmNarast = 0;
                    this.tableAMNKaSTraLink93.AmPodNarast = 0;
                    this.tableAMNKaSTraLink93.WskRozchCa = false;
                }
            }
        }
        
        /// <summary>
        /// Fetches into tableAMSlDokLink105 the tableAMSlDok row whose Rok and SyDok equal RokS and
        /// SyDok of the current tableAMDokOper row; its RoOper and SyOper feed the
        /// special-operation tests of v_warunek.
        /// </summary>
        private void LoadTableRow105tableAMSlDok() {
            if ((this.DataSource105tableAMSlDok != null)) {
                // The year comes from RokS, not Rok; as in the other loader, Min and Max get the
                // same value, so only that year is matched.
                this.DataSource105tableAMSlDok.AddQuery("RokMin", this.tableAMSlDokLink105.PrepareRok(this.tableAMDokOper.RokS));
                this.DataSource105tableAMSlDok.AddQuery("RokMax", this.tableAMSlDokLink105.PrepareRok(this.tableAMDokOper.RokS));
                this.DataSource105tableAMSlDok.AddQuery("SyDokMin", this.tableAMSlDokLink105.PrepareSyDok(this.tableAMDokOper.SyDok));
                this.DataSource105tableAMSlDok.AddQuery("SyDokMax", this.tableAMSlDokLink105.PrepareSyDok(this.tableAMDokOper.SyDok));
                // The query is run again only after both key pairs are set.
                this.DataSource105tableAMSlDok.ReinitSource();
            }
            // A null data source skips loading and leaves the previous RoOper and SyOper in place.
            if ((this.DataSource105tableAMSlDok != null)) {
                // First matching row supplies the identity, Rok, SyDok, RoOper and SyOper.
                if (this.DataSource105tableAMSlDok.HasRow(0)) {
                    DataRowView dataRow = this.DataSource105tableAMSlDok.ReadRow(0);
                    this.tableAMSlDokLink105.ReadIdentity(dataRow);
                    this.tableAMSlDokLink105.ReadRok(dataRow);
                    this.tableAMSlDokLink105.ReadSyDok(dataRow);
                    this.tableAMSlDokLink105.ReadRoOper(dataRow);
                    this.tableAMSlDokLink105.ReadSyOper(dataRow);
                }
                else {
                    // With no match RoOper becomes "", so none of the PRZERZ, ODPISY or PRZEC
                    // branches of v_warunek can hold until a matching row is loaded.
                    this.tableAMSlDokLink105.ResetIdentity();
                    this.tableAMSlDokLink105.Rok = 0;
                    this.tableAMSlDokLink105.SyDok = "";
                    this.tableAMSlDokLink105.RoOper = "";
                    this.tableAMSlDokLink105.SyOper = "";
                }
            }
        }
    }
}
