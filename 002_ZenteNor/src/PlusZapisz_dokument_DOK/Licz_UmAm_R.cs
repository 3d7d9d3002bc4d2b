/*
 * Works out the current-month write-offs for the parent's tableAMDokOperLink103 record from the
 * figures of a related record, tableAMNKaSTraLink217. The grandparent's PAR_Czy_calkowity flag
 * chooses between a straight copy and a proportional share. In the proportional case, each current
 * amount is this record's own rate scaled by the related record's current amount over its rate.
 * The tax amount may then be passed through IOdpisy_SKUPNKUP_z_ulgaPROC, and the results are
 * checked with warnings. Run makes at most one RowInitialize pass inside a control held on the
 * shared form stack. Terminate, CloseForm and ProcessKeys reach each child program only if it was
 * created.
 */
namespace ZenteNor.PlusZapisz_dokument_DOK {
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    
    public class Licz_UmAm_R {
        
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        public KMPRuntime.Lang.FieldStack reflect;
        
        /// <summary>
        /// Its own parent (parent.parent) supplies PAR_Czy_calkowity, v_PnB and PAR_Rok_S. It must
        /// be set, through the one-argument constructor or Provide, before Run.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Import_Nowe_Dokumenty parent;
        
        /// <summary>
        /// Reassigned on each warning, so it keeps only the latest message program provided.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        
        /// <summary>
        /// Set only when a tax amount is post-processed with a positive UlgaInw. Terminate,
        /// CloseForm and ProcessKeys skip it while it is null.
        /// </summary>
        public ZenteNor.AllPrograms.IOdpisy_SKUPNKUP_z_ulgaPROC ProgOdpisy_SKUPNKUP_z_ulgaPROC;
        
        public Licz_UmAm_R() {
            RegisterFields();
        }
        
        public Licz_UmAm_R(Import_Nowe_Dokumenty parentControl) {
            parent = parentControl;
            RegisterFields();
        }
        
        private void RegisterFields() {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
        }
        
        public static Licz_UmAm_R Provide(Import_Nowe_Dokumenty parentControl) {
            return new Licz_UmAm_R(parentControl);
        }
        
        /// <summary>
        /// Writes the results in place on the parent's record. Only the proportional branch raises
        /// warnings or calls other programs.
        /// </summary>
        private void RowInitialize() {
            // The correction is copied from AmBilKor before either branch, so both the copy and
            // the proportional totals use it.
            parent.tableAMDokOperLink103.UmKor = parent.tableAMDokOperLink103.AmBilKor;
            // Copy mode takes the related record's current amounts unchanged, and the totals add
            // this record's corrections to the related record's running totals. AmNKUP is the
            // related balance total minus the related tax total, e.g. AmBilNarast 500 and
            // AmPodNarast 420 give 80.
            if (parent.parent.PAR_Czy_calkowity) {
                parent.tableAMDokOperLink103.UmBiez = parent.tableAMNKaSTraLink217.UmBiezMM;
                parent.tableAMDokOperLink103.AmBilBiez = parent.tableAMNKaSTraLink217.AmBilBiezMM;
                parent.tableAMDokOperLink103.AmPodBiez = parent.tableAMNKaSTraLink217.AmPodBiezMM;
                parent.tableAMDokOperLink103.UmNarast = (parent.tableAMDokOperLink103.UmKor + parent.tableAMNKaSTraLink217.UmNarast);
                parent.tableAMDokOperLink103.AmPodNarast = (parent.tableAMNKaSTraLink217.AmPodNarast + parent.tableAMDokOperLink103.AmPodKor);
                parent.tableAMDokOperLink103.AmNKUP = (parent.tableAMNKaSTraLink217.AmBilNarast  
                            - parent.tableAMNKaSTraLink217.AmPodNarast);
            }
            if (!parent.parent.PAR_Czy_calkowity) {
                // UmBiez takes one of four values. It is the own OdpisBil when UmBiezMM is
                // positive and equals the related OdpisBil, and UmBiezMM * own OdpisBil / related
                // OdpisBil when it is positive but below that rate. It is 0 when UmBiezMM is zero;
                // otherwise the value already in UmBiez is kept. E.g. UmBiezMM 60, related
                // OdpisBil 120, own OdpisBil 40 gives 60 * 40 / 120 = 20. The divisor is positive
                // in the division branch because it exceeds a positive UmBiezMM.
                parent.tableAMDokOperLink103.UmBiez = (((parent.tableAMNKaSTraLink217.UmBiezMM > 0) 
                            && (parent.tableAMNKaSTraLink217.UmBiezMM == parent.tableAMNKaSTraLink217.OdpisBil)) 
                            ? parent.tableAMDokOperLink103.OdpisBil 
                            : (((parent.tableAMNKaSTraLink217.UmBiezMM > 0) 
                            && (parent.tableAMNKaSTraLink217.UmBiezMM < parent.tableAMNKaSTraLink217.OdpisBil)) 
                            ? Numbers.div((parent.tableAMNKaSTraLink217.UmBiezMM * parent.tableAMDokOperLink103.OdpisBil), 
                            parent.tableAMNKaSTraLink217.OdpisBil) 
                            : ((parent.tableAMNKaSTraLink217.UmBiezMM == 0) 
                            ? 0 
                            : parent.tableAMDokOperLink103.UmBiez)));
                // A negative related amount keeps the previous UmBiez and only raises this
                // message.
                if ((parent.tableAMNKaSTraLink217.UmBiezMM < 0)) {
                    ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                    ProgPlusiKomunikat_Plus_zabezp_.Run("Umorzenie bieżące całego obiektu <0");
                }
                // Applies the same rule as UmBiez to AmBilBiezMM, against the same OdpisBil rates.
                parent.tableAMDokOperLink103.AmBilBiez = (((parent.tableAMNKaSTraLink217.AmBilBiezMM > 0) 
                            && (parent.tableAMNKaSTraLink217.AmBilBiezMM == parent.tableAMNKaSTraLink217.OdpisBil)) 
                            ? parent.tableAMDokOperLink103.OdpisBil 
                            : (((parent.tableAMNKaSTraLink217.AmBilBiezMM > 0) 
                            && (parent.tableAMNKaSTraLink217.AmBilBiezMM < parent.tableAMNKaSTraLink217.OdpisBil)) 
                            ? Numbers.div((parent.tableAMNKaSTraLink217.AmBilBiezMM * parent.tableAMDokOperLink103.OdpisBil), 
                            parent.tableAMNKaSTraLink217.OdpisBil) 
                            : ((parent.tableAMNKaSTraLink217.AmBilBiezMM == 0) 
                            ? 0 
                            : parent.tableAMDokOperLink103.AmBilBiez)));
                if ((parent.tableAMNKaSTraLink217.AmBilBiezMM < 0)) {
                    ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                    ProgPlusiKomunikat_Plus_zabezp_.Run("Umorzenie bieżące całego obiektu <0");
                }
                // Starts at 0, so a related tax amount that is negative or above its rate leaves
                // tax amortization at 0.
                parent.tableAMDokOperLink103.AmPodBiez = 0;
                if (((parent.tableAMNKaSTraLink217.AmPodBiezMM > 0) 
                            && (parent.tableAMNKaSTraLink217.AmPodBiezMM == parent.tableAMNKaSTraLink217.OdpisPod))) {
                    // The full-rate case scales the own OdpisPod by WspSkupNkup; the proportional
                    // case below does not apply that factor.
                    parent.tableAMDokOperLink103.AmPodBiez = (parent.tableAMDokOperLink103.OdpisPod * parent.tableAMDokOperLink103.WspSkupNkup);
                }
                // With a positive UlgaInw, the product just computed is passed twice to
                // IOdpisy_SKUPNKUP_z_ulgaPROC, along with WPBrutto from tableDokOper_KOPLink0 and
                // the year from PAR_Rok_S. Its returned PARRET_AmPodBiez.S_Kwota replaces
                // AmPodBiez, so the assignment above must run first.
                if ((((parent.tableAMNKaSTraLink217.AmPodBiezMM > 0) 
                            && (parent.tableAMNKaSTraLink217.AmPodBiezMM == parent.tableAMNKaSTraLink217.OdpisPod)) 
                            && parent.tableAMDokOperLink103.UlgaInw > 0)) {
                    ProgOdpisy_SKUPNKUP_z_ulgaPROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IOdpisy_SKUPNKUP_z_ulgaPROC>(this);
                    ProgOdpisy_SKUPNKUP_z_ulgaPROC.Run(new decimal?(parent.tableAMDokOperLink103.UlgaInw), new decimal?(0m), 
                        new decimal?(parent.tableAMDokOperLink103.AmPodBiez), new decimal?(parent.tableAMDokOperLink103.AmPodBiez), 
                        new decimal?(parent.tableDokOper_KOPLink0.WPBrutto), new decimal?(parent.parent.PAR_Rok_S.Rok), 
                        new decimal?(0m), new bool?(true));
                    parent.tableAMDokOperLink103.AmPodBiez = ProgOdpisy_SKUPNKUP_z_ulgaPROC.PARRET_AmPodBiez.S_Kwota;
                }
                if ((((parent.tableAMNKaSTraLink217.AmPodBiezMM > 0) 
                            && (parent.tableAMNKaSTraLink217.AmPodBiezMM < parent.tableAMNKaSTraLink217.OdpisPod)) 
                            && (parent.tableAMNKaSTraLink217.AmPodBiezMM < parent.tableAMNKaSTraLink217.OdpisPod))) {
                    // Proportional tax share, e.g. AmPodBiezMM 30, related OdpisPod 90, own
                    // OdpisPod 60 gives 30 * 60 / 90 = 20. The related rate is positive here.
                    parent.tableAMDokOperLink103.AmPodBiez = Numbers.div((parent.tableAMNKaSTraLink217.AmPodBiezMM * parent.tableAMDokOperLink103.OdpisPod), 
                        parent.tableAMNKaSTraLink217.OdpisPod);
                }
                // Runs the same IOdpisy_SKUPNKUP_z_ulgaPROC post-processing as in the full-rate
                // case, overwriting the proportional value.
                if (((((parent.tableAMNKaSTraLink217.AmPodBiezMM > 0) 
                            && (parent.tableAMNKaSTraLink217.AmPodBiezMM < parent.tableAMNKaSTraLink217.OdpisPod)) 
                            && (parent.tableAMNKaSTraLink217.AmPodBiezMM < parent.tableAMNKaSTraLink217.OdpisPod)) 
                            && parent.tableAMDokOperLink103.UlgaInw > 0)) {
                    ProgOdpisy_SKUPNKUP_z_ulgaPROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IOdpisy_SKUPNKUP_z_ulgaPROC>(this);
                    ProgOdpisy_SKUPNKUP_z_ulgaPROC.Run(new decimal?(parent.tableAMDokOperLink103.UlgaInw), new decimal?(0m), 
                        new decimal?(parent.tableAMDokOperLink103.AmPodBiez), new decimal?(parent.tableAMDokOperLink103.AmPodBiez), 
                        new decimal?(parent.tableDokOper_KOPLink0.WPBrutto), new decimal?(parent.parent.PAR_Rok_S.Rok), 
                        new decimal?(0m), new bool?(true));
                    parent.tableAMDokOperLink103.AmPodBiez = ProgOdpisy_SKUPNKUP_z_ulgaPROC.PARRET_AmPodBiez.S_Kwota;
                }
                if ((parent.tableAMNKaSTraLink217.AmPodBiezMM < 0)) {
                    ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                    ProgPlusiKomunikat_Plus_zabezp_.Run("Umorzenie bieżące całego obiektu <0");
                }
                // B is applied before P here; the two codes cannot both match, so at most one copy
                // happens.
                if (Strings.StrEquals(Strings.STrim(parent.tableAMDokOperLink103.RachBilPod.ToUpper()), "B")) {
                    parent.tableAMDokOperLink103.AmPodBiez = parent.tableAMDokOperLink103.AmBilBiez;
                }
                if (Strings.StrEquals(Strings.STrim(parent.tableAMDokOperLink103.RachBilPod.ToUpper()), "P")) {
                    parent.tableAMDokOperLink103.AmBilBiez = parent.tableAMDokOperLink103.AmPodBiez;
                }
                // Skipped when the grandparent's v_PnB flag is set. The comparison is signed,
                // unlike the magnitude checks in KOPIA_Licz_UmAm_P.
                if (((parent.tableAMDokOperLink103.AmBilBiez < parent.tableAMDokOperLink103.AmPodBiez) 
                            && !parent.parent.v_PnB)) {
                    ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                    ProgPlusiKomunikat_Plus_zabezp_.Run("Amortyzacja bilansowa za bieżący m-c& jest mniejsza od amortyzacji podatkowej.&Ustal ponownie odpisy.");
                }
                // Signed check of the current write-off against balance amortization; only a
                // message results.
                if ((parent.tableAMDokOperLink103.UmBiez < parent.tableAMDokOperLink103.AmBilBiez)) {
                    ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                    ProgPlusiKomunikat_Plus_zabezp_.Run("Umorzenie bieżące jest większe od&amortyzacji bilansowej bieżącej.&Ustal ponownie odpisy.");
                }
                // The totals in this branch use UmRozch and AmPodRozch plus the corrections, not
                // the current amounts computed above.
                parent.tableAMDokOperLink103.UmNarast = (parent.tableAMDokOperLink103.UmRozch + parent.tableAMDokOperLink103.UmKor);
                parent.tableAMDokOperLink103.AmPodNarast = (parent.tableAMDokOperLink103.AmPodRozch + parent.tableAMDokOperLink103.AmPodKor);
                // Both total checks compare signed values against WPBrutto and only warn.
                if ((parent.tableAMDokOperLink103.UmNarast > parent.tableAMDokOperLink103.WPBrutto)) {
                    ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                    ProgPlusiKomunikat_Plus_zabezp_.Run("Umorzenie narastające jest większe od wartości początkowej&rozchodowywanego obiektu.&Ustal ponownie odpisy.");
                }
                if ((parent.tableAMDokOperLink103.AmPodNarast > parent.tableAMDokOperLink103.WPBrutto)) {
                    ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                    ProgPlusiKomunikat_Plus_zabezp_.Run("Amortyzacja podatkowa narastająca > Wartości początkowej&przychodowanego obiektu. Ustal ponownie odpisy.");
                }
                // Non-deductible part is balance current plus correction minus tax current plus
                // correction, with signs kept. E.g. AmBilBiez 20, AmBilKor 5, AmPodBiez 15,
                // AmPodKor 2 gives 8.
                parent.tableAMDokOperLink103.AmNKUP = (parent.tableAMDokOperLink103.AmBilBiez  
                            + (parent.tableAMDokOperLink103.AmBilKor - (parent.tableAMDokOperLink103.AmPodBiez + parent.tableAMDokOperLink103.AmPodKor)));
            }
        }
        
        /// 
        ///ROUTINE Run
        ///
        public virtual void Run() {
            // The control stays on the shared FormStack from here until after Terminate.
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            int rowindex = 0;
            // Makes at most one pass, because RowLoadData returns false once a current row is
            // recorded.
            for (; RowLoadData(rowindex); rowindex++) {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        
        /// 
        ///ROUTINE Terminate
        ///
        public virtual void Terminate() {
            // Releases each child program that was actually created; either may be null.
            if ((ProgPlusiKomunikat_Plus_zabezp_ != null)) {
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
            if ((ProgOdpisy_SKUPNKUP_z_ulgaPROC != null)) {
                ProgOdpisy_SKUPNKUP_z_ulgaPROC.Terminate();
            }
        }
        
        /// 
        ///ROUTINE CloseForm
        ///
        public virtual void CloseForm() {
            if ((ProgPlusiKomunikat_Plus_zabezp_ != null)) {
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
            if ((ProgOdpisy_SKUPNKUP_z_ulgaPROC != null)) {
                ProgOdpisy_SKUPNKUP_z_ulgaPROC.CloseForm();
            }
        }
        
        /// 
        ///ROUTINE RowLoadData
        ///
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool ErrFlag_DataInit;
            bool LoadDataCondition = true;
            // Any recorded row ends loading. DataInitialize always succeeds, so the first call
            // records RowNumber and returns true.
            if ((executionControl.CurrentDataRow != -1)) {
                if (LoadDataCondition) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            ErrFlag_DataInit = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (ErrFlag_DataInit) {
                executionControl.DisableKeys = false;
                return true;
            }
            else {
                executionControl.DisableKeys = false;
                return false;
            }
        }
        
        /// 
        ///ROUTINE DataInitialize
        ///
        private bool DataInitialize(int RowNumber) {
            // pusta procedura
            return true;
        }
        
        /// 
        ///ROUTINE ProcessKeys
        ///
        public virtual bool ProcessKeys(bool sendKeyBack) {
            // Forwards keys to both child programs when present and always returns false.
            if ((ProgPlusiKomunikat_Plus_zabezp_ != null)) {
                ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            }
            if ((ProgOdpisy_SKUPNKUP_z_ulgaPROC != null)) {
                ProgOdpisy_SKUPNKUP_z_ulgaPROC.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
