/*
 * Keeps the print form's derived values and lookup rows in step with changes to fields of
 * tableROB_Ubezpieczenia and tableAMNKaSTraLink37. Each Update_ handler reacts to one field. It
 * re-runs the LoadTableRow methods whose query keys include that field, then recomputes the values
 * that depend on it. Every handler ends with BindControls so the controls show the new state. Each
 * LoadTableRow method passes the current keys to its data source as query parameters,
 * re-initialises the source, and copies the first row into a link object, or resets that object to
 * zeros and empty strings when no row exists. The account lookups form a chain: table 15 is keyed
 * by year and SyZak, table 21 adds SyStan, and table 29 adds SyMod.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using System.Data;
using Map  = System.Collections.Generic.Dictionary<System.String, System.Object>;
using Src  = KMPRuntime.Database.DataEngine;

namespace ZenteNor.PlusWydruk_nowy_Odzyskany {
    public partial class Wydruk : System.Windows.Forms.Form {
        /// <summary>
        /// Exposes subscription to the handlerUpdate_vs_PodGrp handler field, so subscribers are
        /// added to and removed from that delegate.
        /// </summary>
        public event System.EventHandler eventUpdate_vs_PodGrp {
            add { handlerUpdate_vs_PodGrp += value; }
            remove { handlerUpdate_vs_PodGrp -= value; }
        }
        /// <summary>
        /// Uses the same pattern as eventUpdate_vs_PodGrp: subscriptions are added to or removed
        /// from handlerUpdate_vs_byla itself, so whatever invokes that field reaches every current
        /// subscriber.
        /// </summary>
        public event System.EventHandler eventUpdate_vs_byla {
            add { handlerUpdate_vs_byla += value; }
            remove { handlerUpdate_vs_byla -= value; }
        }
        /// <summary>
        /// Uses the same pattern for handlerUpdate_v_NR_w_Linii; the event keeps no subscriber list
        /// of its own.
        /// </summary>
        public event System.EventHandler eventUpdate_v_NR_w_Linii {
            add { handlerUpdate_v_NR_w_Linii += value; }
            remove { handlerUpdate_v_NR_w_Linii -= value; }
        }

        /// <summary>
        /// Runs when SyZak changes. SyZak is a query key of tables 15, 21 and 29, so all three are
        /// reloaded before the derived account is set and the controls are rebound.
        /// </summary>
        private void Update_SyZakTableROB_Ubezpieczenia(Object sender, System.EventArgs e) {
          LoadTableRow15tableAMSZakl();
        LoadTableRow21tableAMStanKosz();
        LoadTableRow29tableAMSMOd();
         // The parent's v_klucz decides how many account levels are kept. For 2, 3 or 4, vs_Zakl
         // takes the SyZak synthetic account; for any other value, for example 1, it is forced to
         // 0.
         vs_Zakl.Konto_anal_ = parent.parent.v_klucz == 2 || parent.parent.v_klucz == 3 || parent.parent.v_klucz == 4 ? tableROB_Ubezpieczenia.SyZak.Konto_synt_ : 0;
         BindControls(); 
        }
        /// <summary>
        /// Runs when SyStan changes. SyStan is a query key only of tables 21 and 29, so table 15
        /// keeps its current row.
        /// </summary>
        private void Update_SyStanTableROB_Ubezpieczenia(Object sender, System.EventArgs e) {
         LoadTableRow21tableAMStanKosz();
        LoadTableRow29tableAMSMOd();
         // The threshold is narrower than for SyZak: only v_klucz 3 or 4 keeps this level, and any
         // other value gives 0. This line reads Konto_anal_, where the SyZak handler reads
         // Konto_synt_.
         vs_Stan.Konto_anal_ = parent.parent.v_klucz == 3 || parent.parent.v_klucz == 4 ? tableROB_Ubezpieczenia.SyStan.Konto_anal_ : 0;
         BindControls(); 
        }
        /// <summary>
        /// Runs when SyMod changes. Only table 29 has SyMod among its keys, so only that row is
        /// reloaded.
        /// </summary>
        private void Update_SyModTableROB_Ubezpieczenia(Object sender, System.EventArgs e) {
         LoadTableRow29tableAMSMOd();
         // This is the deepest level: vs_Mat_ is non-zero only when v_klucz is exactly 4. So the
         // thresholds nest as 2–4, then 3–4, then 4.
         vs_Mat_.Konto_anal_ = parent.parent.v_klucz == 4 ? tableROB_Ubezpieczenia.SyMod.Konto_anal_ : 0;
         BindControls(); 
        }
        /// <summary>
        /// Runs when KRST changes. It derives the group and subgroup codes before reloading the
        /// asset row, because KRST is also a query key of table 37.
        /// </summary>
        private void Update_KRSTTableROB_Ubezpieczenia(Object sender, System.EventArgs e) {
          // Subtracting the remainder first makes the numerator an exact multiple of 100, so the
          // quotient is whole before the cast. For KRST 491: 491 − 91 = 400, and 400 / 100 gives
          // vs_Grupa 4. A KRST of 0 is mapped to −1 instead.
          vs_Grupa = tableROB_Ubezpieczenia.KRST.KRST == 0 ? -1L : (long)Numbers.div(tableROB_Ubezpieczenia.KRST.KRST - tableROB_Ubezpieczenia.KRST.KRST % 100, 100);
          // This uses the same trick with 10. For KRST 491: 491 − 1 = 490, giving vs_PodGrp 49.
          // This line has no zero check, so KRST 0 yields 0 rather than −1.
          vs_PodGrp = (long)Numbers.div(tableROB_Ubezpieczenia.KRST.KRST - tableROB_Ubezpieczenia.KRST.KRST % 10, 10);
        LoadTableRow37tableAMNKaSTra();
         BindControls(); 
        }
        /// <summary>
        /// Runs when NrInw changes. NrInw is the other key of table 37 besides year, month and
        /// KRST, so only that row is reloaded.
        /// </summary>
        private void Update_NrInwTableROB_Ubezpieczenia(Object sender, System.EventArgs e) {
          LoadTableRow37tableAMNKaSTra();
        
         BindControls(); 
        }
        /// <summary>
        /// Each of the six balance-amount handlers recomputes the same balance write-off for the
        /// period from all three RR columns or all three MM columns, not just the one that changed.
        /// When P_Narast is set, the RR triple is used: for example, BiezRR 1000 + KorRR 50 −
        /// RozCzRR 200 = 850. Otherwise the MM triple is used in the same way.
        /// </summary>
        private void Update_AmBilBiezRRTableAMNKaSTraLink37(Object sender, System.EventArgs e) {
         v_odpisBilZaOkres.S_Kwota = parent.parent.P_Narast.Tak_Nie_P ? tableAMNKaSTraLink37.AmBilBiezRR + tableAMNKaSTraLink37.AmBilKorRR - tableAMNKaSTraLink37.AmBilRozCzRR : tableAMNKaSTraLink37.AmBilBiezMM + tableAMNKaSTraLink37.AmBilKorMM - tableAMNKaSTraLink37.AmBilRozCzMM;
         BindControls(); 
        }
        /// <summary>
        /// This must stay identical to the other five balance handlers. If the formulas diverged,
        /// the result would depend on which column changed last.
        /// </summary>
        private void Update_AmBilKorRRTableAMNKaSTraLink37(Object sender, System.EventArgs e) {
         v_odpisBilZaOkres.S_Kwota = parent.parent.P_Narast.Tak_Nie_P ? tableAMNKaSTraLink37.AmBilBiezRR + tableAMNKaSTraLink37.AmBilKorRR - tableAMNKaSTraLink37.AmBilRozCzRR : tableAMNKaSTraLink37.AmBilBiezMM + tableAMNKaSTraLink37.AmBilKorMM - tableAMNKaSTraLink37.AmBilRozCzMM;
         BindControls(); 
        }
        /// <summary>
        /// The subtracted column here lowers the total. For example, raising RozCzRR from 200 to
        /// 300 turns 850 into 750 while P_Narast is set.
        /// </summary>
        private void Update_AmBilRozCzRRTableAMNKaSTraLink37(Object sender, System.EventArgs e) {
         v_odpisBilZaOkres.S_Kwota = parent.parent.P_Narast.Tak_Nie_P ? tableAMNKaSTraLink37.AmBilBiezRR + tableAMNKaSTraLink37.AmBilKorRR - tableAMNKaSTraLink37.AmBilRozCzRR : tableAMNKaSTraLink37.AmBilBiezMM + tableAMNKaSTraLink37.AmBilKorMM - tableAMNKaSTraLink37.AmBilRozCzMM;
         BindControls(); 
        }
        /// <summary>
        /// An MM column only affects the result while P_Narast is not set. Otherwise this handler
        /// just recomputes the unchanged RR total.
        /// </summary>
        private void Update_AmBilBiezMMTableAMNKaSTraLink37(Object sender, System.EventArgs e) {
         v_odpisBilZaOkres.S_Kwota = parent.parent.P_Narast.Tak_Nie_P ? tableAMNKaSTraLink37.AmBilBiezRR + tableAMNKaSTraLink37.AmBilKorRR - tableAMNKaSTraLink37.AmBilRozCzRR : tableAMNKaSTraLink37.AmBilBiezMM + tableAMNKaSTraLink37.AmBilKorMM - tableAMNKaSTraLink37.AmBilRozCzMM;
         BindControls(); 
        }
        private void Update_AmBilKorMMTableAMNKaSTraLink37(Object sender, System.EventArgs e) {
         v_odpisBilZaOkres.S_Kwota = parent.parent.P_Narast.Tak_Nie_P ? tableAMNKaSTraLink37.AmBilBiezRR + tableAMNKaSTraLink37.AmBilKorRR - tableAMNKaSTraLink37.AmBilRozCzRR : tableAMNKaSTraLink37.AmBilBiezMM + tableAMNKaSTraLink37.AmBilKorMM - tableAMNKaSTraLink37.AmBilRozCzMM;
         BindControls(); 
        }
        private void Update_AmBilRozCzMMTableAMNKaSTraLink37(Object sender, System.EventArgs e) {
         v_odpisBilZaOkres.S_Kwota = parent.parent.P_Narast.Tak_Nie_P ? tableAMNKaSTraLink37.AmBilBiezRR + tableAMNKaSTraLink37.AmBilKorRR - tableAMNKaSTraLink37.AmBilRozCzRR : tableAMNKaSTraLink37.AmBilBiezMM + tableAMNKaSTraLink37.AmBilKorMM - tableAMNKaSTraLink37.AmBilRozCzMM;
         BindControls(); 
        }
        /// <summary>
        /// This is the tax-side counterpart of the balance handlers. It writes v_odpisPodZaOkres
        /// from the AmPod columns using the same current-plus-correction-minus-third-column shape,
        /// and the same P_Narast switch between RR and MM.
        /// </summary>
        private void Update_AmPodBiezRRTableAMNKaSTraLink37(Object sender, System.EventArgs e) {
         v_odpisPodZaOkres.S_Kwota = parent.parent.P_Narast.Tak_Nie_P ? tableAMNKaSTraLink37.AmPodBiezRR + tableAMNKaSTraLink37.AmPodKorRR - tableAMNKaSTraLink37.AmPodRozCzRR : tableAMNKaSTraLink37.AmPodBiezMM + tableAMNKaSTraLink37.AmPodKorMM - tableAMNKaSTraLink37.AmPodRozCzMM;
         BindControls(); 
        }
        private void Update_AmPodKorRRTableAMNKaSTraLink37(Object sender, System.EventArgs e) {
         v_odpisPodZaOkres.S_Kwota = parent.parent.P_Narast.Tak_Nie_P ? tableAMNKaSTraLink37.AmPodBiezRR + tableAMNKaSTraLink37.AmPodKorRR - tableAMNKaSTraLink37.AmPodRozCzRR : tableAMNKaSTraLink37.AmPodBiezMM + tableAMNKaSTraLink37.AmPodKorMM - tableAMNKaSTraLink37.AmPodRozCzMM;
         BindControls(); 
        }
        private void Update_AmPodRozCzRRTableAMNKaSTraLink37(Object sender, System.EventArgs e) {
         v_odpisPodZaOkres.S_Kwota = parent.parent.P_Narast.Tak_Nie_P ? tableAMNKaSTraLink37.AmPodBiezRR + tableAMNKaSTraLink37.AmPodKorRR - tableAMNKaSTraLink37.AmPodRozCzRR : tableAMNKaSTraLink37.AmPodBiezMM + tableAMNKaSTraLink37.AmPodKorMM - tableAMNKaSTraLink37.AmPodRozCzMM;
         BindControls(); 
        }
        /// <summary>
        /// As with the balance side, all six tax handlers share one formula, so a change to it must
        /// be repeated in each of them.
        /// </summary>
        private void Update_AmPodBiezMMTableAMNKaSTraLink37(Object sender, System.EventArgs e) {
         v_odpisPodZaOkres.S_Kwota = parent.parent.P_Narast.Tak_Nie_P ? tableAMNKaSTraLink37.AmPodBiezRR + tableAMNKaSTraLink37.AmPodKorRR - tableAMNKaSTraLink37.AmPodRozCzRR : tableAMNKaSTraLink37.AmPodBiezMM + tableAMNKaSTraLink37.AmPodKorMM - tableAMNKaSTraLink37.AmPodRozCzMM;
         BindControls(); 
        }
        private void Update_AmPodKorMMTableAMNKaSTraLink37(Object sender, System.EventArgs e) {
         v_odpisPodZaOkres.S_Kwota = parent.parent.P_Narast.Tak_Nie_P ? tableAMNKaSTraLink37.AmPodBiezRR + tableAMNKaSTraLink37.AmPodKorRR - tableAMNKaSTraLink37.AmPodRozCzRR : tableAMNKaSTraLink37.AmPodBiezMM + tableAMNKaSTraLink37.AmPodKorMM - tableAMNKaSTraLink37.AmPodRozCzMM;
         BindControls(); 
        }
        private void Update_AmPodRozCzMMTableAMNKaSTraLink37(Object sender, System.EventArgs e) {
         v_odpisPodZaOkres.S_Kwota = parent.parent.P_Narast.Tak_Nie_P ? tableAMNKaSTraLink37.AmPodBiezRR + tableAMNKaSTraLink37.AmPodKorRR - tableAMNKaSTraLink37.AmPodRozCzRR : tableAMNKaSTraLink37.AmPodBiezMM + tableAMNKaSTraLink37.AmPodKorMM - tableAMNKaSTraLink37.AmPodRozCzMM;
         BindControls(); 
        }

        /// <summary>
        /// Loads the table 15 row matching the parent's v0_rok year and the current SyZak synthetic
        /// account.
        /// </summary>
        private void LoadTableRow15tableAMSZakl() {
            if (DataSource15tableAMSZakl != null) {
                // Each key is passed twice, as its Min and its Max parameter, with the same value,
                // after conversion through the link object's Prepare method.
                DataSource15tableAMSZakl.AddQuery("RokMin", this.tableAMSZaklLink15.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
                DataSource15tableAMSZakl.AddQuery("RokMax", this.tableAMSZaklLink15.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
                DataSource15tableAMSZakl.AddQuery("SyZakMin", this.tableAMSZaklLink15.PrepareSyZak((decimal)this.tableROB_Ubezpieczenia.SyZak.Konto_synt_));
                DataSource15tableAMSZakl.AddQuery("SyZakMax", this.tableAMSZaklLink15.PrepareSyZak((decimal)this.tableROB_Ubezpieczenia.SyZak.Konto_synt_));
                // ReinitSource comes after all AddQuery calls, so the source is re-queried with
                // the complete parameter set, not a partial one.
                DataSource15tableAMSZakl.ReinitSource();
            }
            // If the data source is null, both blocks are skipped and tableAMSZaklLink15 keeps
            // whatever values it held before.
            if (DataSource15tableAMSZakl != null) {
                // Only the row at index 0 is read, so if several rows match, the rest are ignored.
                if (DataSource15tableAMSZakl.HasRow(0)) {
                    System.Data.DataRowView bjj = DataSource15tableAMSZakl.ReadRow(0);
                    this.tableAMSZaklLink15.ReadIdentity(bjj);
                    this.tableAMSZaklLink15.ReadRok(bjj);
                    this.tableAMSZaklLink15.ReadSyZak(bjj);
                    this.tableAMSZaklLink15.ReadNaZak(bjj);
                } else {
                    // With no matching row, the identity and fields are cleared. This keeps the
                    // previous account's name from staying on screen.
                    this.tableAMSZaklLink15.ResetIdentity();
                    this.tableAMSZaklLink15.Rok = 0;
                    this.tableAMSZaklLink15.SyZak = 0;
                    this.tableAMSZaklLink15.NaZak = "";
                }
            }
        }
        /// <summary>
        /// Loads the table 21 row for year, SyZak and SyStan. It is the middle link of the account
        /// chain, so both the SyZak and SyStan handlers call it.
        /// </summary>
        private void LoadTableRow21tableAMStanKosz() {
            if (DataSource21tableAMStanKosz != null) {
                DataSource21tableAMStanKosz.AddQuery("RokMin", this.tableAMStanKoszLink21.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
                DataSource21tableAMStanKosz.AddQuery("RokMax", this.tableAMStanKoszLink21.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
                DataSource21tableAMStanKosz.AddQuery("SyZakMin", this.tableAMStanKoszLink21.PrepareSyZak((decimal)this.tableROB_Ubezpieczenia.SyZak.Konto_synt_));
                DataSource21tableAMStanKosz.AddQuery("SyZakMax", this.tableAMStanKoszLink21.PrepareSyZak((decimal)this.tableROB_Ubezpieczenia.SyZak.Konto_synt_));
                // The SyStan key comes from Konto_anal_, the same value the SyStan handler copies
                // into vs_Stan.
                DataSource21tableAMStanKosz.AddQuery("SyStanMin", this.tableAMStanKoszLink21.PrepareSyStan((decimal)this.tableROB_Ubezpieczenia.SyStan.Konto_anal_));
                DataSource21tableAMStanKosz.AddQuery("SyStanMax", this.tableAMStanKoszLink21.PrepareSyStan((decimal)this.tableROB_Ubezpieczenia.SyStan.Konto_anal_));
                DataSource21tableAMStanKosz.ReinitSource();
            }
            if (DataSource21tableAMStanKosz != null) {
                if (DataSource21tableAMStanKosz.HasRow(0)) {
                    System.Data.DataRowView bja = DataSource21tableAMStanKosz.ReadRow(0);
                    this.tableAMStanKoszLink21.ReadIdentity(bja);
                    this.tableAMStanKoszLink21.ReadRok(bja);
                    this.tableAMStanKoszLink21.ReadSyZak(bja);
                    this.tableAMStanKoszLink21.ReadSyStan(bja);
                    this.tableAMStanKoszLink21.ReadNaStan(bja);
                    // Besides the name, the AdStan column is read into the link object.
                    this.tableAMStanKoszLink21.ReadAdStan(bja);
                } else {
                    // This reset mirrors the read branch field for field, so any column added to
                    // the reads needs a matching default here.
                    this.tableAMStanKoszLink21.ResetIdentity();
                    this.tableAMStanKoszLink21.Rok = 0;
                    this.tableAMStanKoszLink21.SyZak = 0;
                    this.tableAMStanKoszLink21.SyStan = 0;
                    this.tableAMStanKoszLink21.NaStan = "";
                    this.tableAMStanKoszLink21.AdStan = "";
                }
            }
        }
        /// <summary>
        /// Loads the table 29 row keyed by year, SyZak, SyStan and SyMod. It is the last link of
        /// the chain, so all three account handlers call it.
        /// </summary>
        private void LoadTableRow29tableAMSMOd() {
            if (DataSource29tableAMSMOd != null) {
                DataSource29tableAMSMOd.AddQuery("RokMin", this.tableAMSMOdLink29.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
                DataSource29tableAMSMOd.AddQuery("RokMax", this.tableAMSMOdLink29.PrepareRok((decimal)this.parent.parent.v0_rok.Rok));
                DataSource29tableAMSMOd.AddQuery("SyZakMin", this.tableAMSMOdLink29.PrepareSyZak((decimal)this.tableROB_Ubezpieczenia.SyZak.Konto_synt_));
                DataSource29tableAMSMOd.AddQuery("SyZakMax", this.tableAMSMOdLink29.PrepareSyZak((decimal)this.tableROB_Ubezpieczenia.SyZak.Konto_synt_));
                DataSource29tableAMSMOd.AddQuery("SyStanMin", this.tableAMSMOdLink29.PrepareSyStan((decimal)this.tableROB_Ubezpieczenia.SyStan.Konto_anal_));
                DataSource29tableAMSMOd.AddQuery("SyStanMax", this.tableAMSMOdLink29.PrepareSyStan((decimal)this.tableROB_Ubezpieczenia.SyStan.Konto_anal_));
                // SyMod becomes the SyMOdMin and SyMOdMax parameters; the spelling differs from
                // the tableROB_Ubezpieczenia field name.
                DataSource29tableAMSMOd.AddQuery("SyMOdMin", this.tableAMSMOdLink29.PrepareSyMOd((decimal)this.tableROB_Ubezpieczenia.SyMod.Konto_anal_));
                DataSource29tableAMSMOd.AddQuery("SyMOdMax", this.tableAMSMOdLink29.PrepareSyMOd((decimal)this.tableROB_Ubezpieczenia.SyMod.Konto_anal_));
                DataSource29tableAMSMOd.ReinitSource();
            }
            if (DataSource29tableAMSMOd != null) {
                if (DataSource29tableAMSMOd.HasRow(0)) {
                    System.Data.DataRowView bjb = DataSource29tableAMSMOd.ReadRow(0);
                    this.tableAMSMOdLink29.ReadIdentity(bjb);
                    this.tableAMSMOdLink29.ReadRok(bjb);
                    this.tableAMSMOdLink29.ReadSyZak(bjb);
                    this.tableAMSMOdLink29.ReadSyStan(bjb);
                    this.tableAMSMOdLink29.ReadSyMOd(bjb);
                    this.tableAMSMOdLink29.ReadNaMOd(bjb);
                } else {
                    // With no match, the identity and every field are zeroed or emptied, so stale
                    // values from the previous SyMod do not remain.
                    this.tableAMSMOdLink29.ResetIdentity();
                    this.tableAMSMOdLink29.Rok = 0;
                    this.tableAMSMOdLink29.SyZak = 0;
                    this.tableAMSMOdLink29.SyStan = 0;
                    this.tableAMSMOdLink29.SyMOd = 0;
                    this.tableAMSMOdLink29.NaMOd = "";
                }
            }
        }
        /// <summary>
        /// Loads the asset row from table 37, which supplies the AmBil and AmPod columns used by
        /// the write-off handlers above.
        /// </summary>
        private void LoadTableRow37tableAMNKaSTra() {
            if (DataSource37tableAMNKaSTra != null) {
                // This table's year and month come from P_rok and P_mc, not from v0_rok, which the
                // account lookups use.
                DataSource37tableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTraLink37.PrepareRok((decimal)this.parent.parent.P_rok.Rok));
                DataSource37tableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTraLink37.PrepareRok((decimal)this.parent.parent.P_rok.Rok));
                DataSource37tableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTraLink37.PrepareMiesiac((decimal)this.parent.parent.P_mc.Miesiac));
                DataSource37tableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTraLink37.PrepareMiesiac((decimal)this.parent.parent.P_mc.Miesiac));
                // KRST is passed as a decimal like the other numeric keys. NrInw below is passed
                // as the S_Indeks string.
                DataSource37tableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTraLink37.PrepareKRST((decimal)this.tableROB_Ubezpieczenia.KRST.KRST));
                DataSource37tableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTraLink37.PrepareKRST((decimal)this.tableROB_Ubezpieczenia.KRST.KRST));
                DataSource37tableAMNKaSTra.AddQuery("NrInwMin", this.tableAMNKaSTraLink37.PrepareNrInw(this.tableROB_Ubezpieczenia.NrInw.S_Indeks));
                DataSource37tableAMNKaSTra.AddQuery("NrInwMax", this.tableAMNKaSTraLink37.PrepareNrInw(this.tableROB_Ubezpieczenia.NrInw.S_Indeks));
                DataSource37tableAMNKaSTra.ReinitSource();
            }
            if (DataSource37tableAMNKaSTra != null) {
                // On a match, every listed column is copied from the first row into
                // tableAMNKaSTraLink37. This includes both RR and MM triples, so either choice
                // made through P_Narast has data.
                if (DataSource37tableAMNKaSTra.HasRow(0)) {
                    System.Data.DataRowView bjc = DataSource37tableAMNKaSTra.ReadRow(0);
                    this.tableAMNKaSTraLink37.ReadIdentity(bjc);
                    this.tableAMNKaSTraLink37.ReadRok(bjc);
                    this.tableAMNKaSTraLink37.ReadMiesiac(bjc);
                    this.tableAMNKaSTraLink37.ReadKRST(bjc);
                    this.tableAMNKaSTraLink37.ReadNrInw(bjc);
                    this.tableAMNKaSTraLink37.ReadNazwa(bjc);
                    this.tableAMNKaSTraLink37.ReadWPBrutto(bjc);
                    this.tableAMNKaSTraLink37.ReadUmNarast(bjc);
                    this.tableAMNKaSTraLink37.ReadAmBilBiezRR(bjc);
                    this.tableAMNKaSTraLink37.ReadAmBilKorRR(bjc);
                    this.tableAMNKaSTraLink37.ReadAmBilRozCzRR(bjc);
                    this.tableAMNKaSTraLink37.ReadAmBilBiezMM(bjc);
                    this.tableAMNKaSTraLink37.ReadAmBilKorMM(bjc);
                    this.tableAMNKaSTraLink37.ReadAmBilRozCzMM(bjc);
                    this.tableAMNKaSTraLink37.ReadAmPodNarast(bjc);
                    this.tableAMNKaSTraLink37.ReadAmPodBiezRR(bjc);
                    this.tableAMNKaSTraLink37.ReadAmPodKorRR(bjc);
                    this.tableAMNKaSTraLink37.ReadAmPodRozCzRR(bjc);
                    this.tableAMNKaSTraLink37.ReadAmPodBiezMM(bjc);
                    this.tableAMNKaSTraLink37.ReadAmPodKorMM(bjc);
                    this.tableAMNKaSTraLink37.ReadAmPodRozCzMM(bjc);
                    this.tableAMNKaSTraLink37.ReadAmNKUPRR(bjc);
                    this.tableAMNKaSTraLink37.ReadAmNKUPMM(bjc);
                    this.tableAMNKaSTraLink37.ReadLiczUmAm(bjc);
                    this.tableAMNKaSTraLink37.ReadMetodaBil(bjc);
                    this.tableAMNKaSTraLink37.ReadMetodaPod(bjc);
                    this.tableAMNKaSTraLink37.ReadStopaBil(bjc);
                    this.tableAMNKaSTraLink37.ReadStopaPod(bjc);
                    this.tableAMNKaSTraLink37.ReadWspPodwBil(bjc);
                    this.tableAMNKaSTraLink37.ReadWspPodwPod(bjc);
                    this.tableAMNKaSTraLink37.ReadBlokadaBil(bjc);
                    this.tableAMNKaSTraLink37.ReadBlokadaPod(bjc);
                    this.tableAMNKaSTraLink37.ReadSezon(bjc);
                    this.tableAMNKaSTraLink37.ReadWspSkupNskup(bjc);
                } else {
                    // With no matching asset, numeric columns become 0, text becomes empty, and
                    // flags become false. The write-off formulas above would then evaluate to 0
                    // once recomputed.
                    this.tableAMNKaSTraLink37.ResetIdentity();
                    this.tableAMNKaSTraLink37.Rok = 0;
                    this.tableAMNKaSTraLink37.Miesiac = 0;
                    this.tableAMNKaSTraLink37.KRST = 0;
                    this.tableAMNKaSTraLink37.NrInw = "";
                    this.tableAMNKaSTraLink37.Nazwa = "";
                    this.tableAMNKaSTraLink37.WPBrutto = 0;
                    this.tableAMNKaSTraLink37.UmNarast = 0;
                    this.tableAMNKaSTraLink37.AmBilBiezRR = 0;
                    this.tableAMNKaSTraLink37.AmBilKorRR = 0;
                    this.tableAMNKaSTraLink37.AmBilRozCzRR = 0;
                    this.tableAMNKaSTraLink37.AmBilBiezMM = 0;
                    this.tableAMNKaSTraLink37.AmBilKorMM = 0;
                    this.tableAMNKaSTraLink37.AmBilRozCzMM = 0;
                    this.tableAMNKaSTraLink37.AmPodNarast = 0;
                    this.tableAMNKaSTraLink37.AmPodBiezRR = 0;
                    this.tableAMNKaSTraLink37.AmPodKorRR = 0;
                    this.tableAMNKaSTraLink37.AmPodRozCzRR = 0;
                    this.tableAMNKaSTraLink37.AmPodBiezMM = 0;
                    this.tableAMNKaSTraLink37.AmPodKorMM = 0;
                    this.tableAMNKaSTraLink37.AmPodRozCzMM = 0;
                    this.tableAMNKaSTraLink37.AmNKUPRR = 0;
                    this.tableAMNKaSTraLink37.AmNKUPMM = 0;
                    this.tableAMNKaSTraLink37.LiczUmAm = "";
                    this.tableAMNKaSTraLink37.MetodaBil = "";
                    this.tableAMNKaSTraLink37.MetodaPod = "";
                    this.tableAMNKaSTraLink37.StopaBil = 0;
                    this.tableAMNKaSTraLink37.StopaPod = 0;
                    this.tableAMNKaSTraLink37.WspPodwBil = 0;
                    this.tableAMNKaSTraLink37.WspPodwPod = 0;
                    // BlokadaBil, BlokadaPod and Sezon are the only boolean columns, and they
                    // reset to false.
                    this.tableAMNKaSTraLink37.BlokadaBil = false;
                    this.tableAMNKaSTraLink37.BlokadaPod = false;
                    this.tableAMNKaSTraLink37.Sezon = false;
                    this.tableAMNKaSTraLink37.WspSkupNskup = 0;
                }
            }
        }
    }
}
