/*
 * Works out the current-month write-off figures for one record, tableAMDokOperLink103, held by the
 * parent program. It reads the record's gross value, earlier and correcting write-offs, monthly
 * rates, MiesSezon mask and flags, then writes back UmBiez, AmBilBiez, AmPodBiez, UmNarast and
 * AmNKUP. Run pushes an execution control onto the shared form stack, drives RowLoadData and
 * RowInitialize in a loop that makes at most one pass, then calls Terminate and pops the control.
 * Inconsistencies found after the calculation are reported through a message program resolved from
 * ClassRepository into ProgPlusiKomunikat_Plus_zabezp_, which Terminate, CloseForm and ProcessKeys
 * later forward to.
 */
namespace ZenteNor.PlusZapisz_dokument_DOK {
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    
    public class KOPIA_Licz_UmAm_P {
        
        /// <summary>
        /// Created fresh by Run. RowLoadData reads and writes it, so RowLoadData only works once
        /// Run has set this field.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        
        /// <summary>
        /// Built by RegisterFields from either constructor; nothing else in this class reads it.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        
        /// <summary>
        /// Source of every value RowInitialize reads and writes, through its tableAMDokOperLink103
        /// record. The parameterless constructor leaves it null, so it must be assigned before Run.
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Import_Nowe_Dokumenty parent;
        
        /// <summary>
        /// Holds the last message program resolved by RowInitialize. Each warning overwrites it, so
        /// Terminate, CloseForm and ProcessKeys reach only the most recently provided one. They do
        /// nothing while it is null.
        /// </summary>
        public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        
        public KOPIA_Licz_UmAm_P() {
            RegisterFields();
        }
        
        public KOPIA_Licz_UmAm_P(Import_Nowe_Dokumenty parentControl) {
            parent = parentControl;
            RegisterFields();
        }
        
        private void RegisterFields() {
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
        }
        
        /// <summary>
        /// Static factory that only wraps the constructor taking the parent.
        /// </summary>
        public static KOPIA_Licz_UmAm_P Provide(Import_Nowe_Dokumenty parentControl) {
            return new KOPIA_Licz_UmAm_P(parentControl);
        }
        
        /// <summary>
        /// Computes the current-month values in place on the parent's record, with no local state.
        /// The closing UmNarast total, the last two warnings and AmNKUP run on every pass,
        /// whichever branch was taken.
        /// </summary>
        private void RowInitialize() {
            // Zeroes all three current values when any of these holds: the balance write-off is
            // blocked, the monthly balance write-off is off, LiczUmAm is NN, the MiesSezon
            // character at position Mies is N with a zero OdpisBil, or WPBrutto equals UmPrzych or
            // is at most UmPrzych + UmKor. E.g. WPBrutto 1000, UmPrzych 900, UmKor 100 gives 1000
            // <= 1000, so all three become 0.
            if (((((parent.tableAMDokOperLink103.BlokadaBil || (parent.tableAMDokOperLink103.OdpisBmcBil == false)) 
                        || Strings.StrEquals(Strings.STrim(parent.tableAMDokOperLink103.LiczUmAm.ToUpper()), "NN")) 
                        || (Strings.StrEquals(Strings.SSubstring(parent.tableAMDokOperLink103.MiesSezon, parent.tableAMDokOperLink103.Mies, 1), "N") 
                        && (parent.tableAMDokOperLink103.OdpisBil == 0))) 
                        || ((parent.tableAMDokOperLink103.WPBrutto == parent.tableAMDokOperLink103.UmPrzych) 
                        || (parent.tableAMDokOperLink103.WPBrutto <= (parent.tableAMDokOperLink103.UmPrzych + parent.tableAMDokOperLink103.UmKor))))) {
                parent.tableAMDokOperLink103.UmBiez = 0;
                parent.tableAMDokOperLink103.AmBilBiez = 0;
                parent.tableAMDokOperLink103.AmPodBiez = 0;
            }
            // This is the complement of the first four tests above, so exactly one of the two
            // blocks decides the values. When only the WPBrutto test of the first block matched,
            // the empty branch below keeps the zeros already set.
            if ((((!parent.tableAMDokOperLink103.BlokadaBil && parent.tableAMDokOperLink103.OdpisBmcBil) 
                        && !Strings.StrEquals(Strings.STrim(parent.tableAMDokOperLink103.LiczUmAm.ToUpper()), "NN")) 
                        && !(Strings.StrEquals(Strings.SSubstring(parent.tableAMDokOperLink103.MiesSezon, parent.tableAMDokOperLink103.Mies, 1), "N") 
                        && (parent.tableAMDokOperLink103.OdpisBil == 0)))) {
                if (((parent.tableAMDokOperLink103.WPBrutto == parent.tableAMDokOperLink103.UmPrzych) 
                            || (parent.tableAMDokOperLink103.WPBrutto <= (parent.tableAMDokOperLink103.UmPrzych + parent.tableAMDokOperLink103.UmKor)))) {
                }
                else {
                    // The current write-off is OdpisBil while |UmPrzych| + |UmKor| + |OdpisBil|
                    // fits within |WPBrutto|, otherwise the remainder |WPBrutto| - (|UmPrzych| +
                    // |UmKor|). It is 0 unless LiczUmAm is UA or U, the month character is C and
                    // OdpisBil is non-zero, and the result takes the sign of WPBrutto. E.g.
                    // WPBrutto 1000, UmPrzych 900, UmKor 50, OdpisBil 100: 1000 < 1050, so UmBiez
                    // = 50.
                    parent.tableAMDokOperLink103.UmBiez = (System.Math.Abs((((parent.tableAMDokOperLink103.OdpisBmcBil && !parent.tableAMDokOperLink103.BlokadaBil) 
                                    && ((Strings.StrEquals(Strings.STrim(parent.tableAMDokOperLink103.LiczUmAm), "UA") 
                                    || Strings.StrEquals(Strings.STrim(parent.tableAMDokOperLink103.LiczUmAm), "U")) 
                                    && (Strings.StrEquals(Strings.SSubstring(parent.tableAMDokOperLink103.MiesSezon, parent.tableAMDokOperLink103.Mies, 1), "C") 
                                    && (parent.tableAMDokOperLink103.OdpisBil != 0)))) 
                                    ? ((System.Math.Abs(parent.tableAMDokOperLink103.WPBrutto) 
                                    >= (System.Math.Abs(parent.tableAMDokOperLink103.UmPrzych) 
                                    + (System.Math.Abs(parent.tableAMDokOperLink103.UmKor) + System.Math.Abs(parent.tableAMDokOperLink103.OdpisBil)))) 
                                    ? parent.tableAMDokOperLink103.OdpisBil 
                                    : (System.Math.Abs(parent.tableAMDokOperLink103.WPBrutto) 
                                    - (System.Math.Abs(parent.tableAMDokOperLink103.UmPrzych) + System.Math.Abs(parent.tableAMDokOperLink103.UmKor)))) 
                                    : 0)) * (parent.tableAMDokOperLink103.WPBrutto >= 0 ? 1 : -1));
                    // Reset first, so a LiczUmAm other than UA, a month character other than C or
                    // a zero OdpisBil leaves balance amortization at 0.
                    parent.tableAMDokOperLink103.AmBilBiez = 0;
                    if ((((parent.tableAMDokOperLink103.OdpisBmcBil && !parent.tableAMDokOperLink103.BlokadaBil) 
                                && Strings.StrEquals(Strings.STrim(parent.tableAMDokOperLink103.LiczUmAm.ToUpper()), "UA")) 
                                && (parent.tableAMDokOperLink103.OdpisBil != 0)) 
                                && Strings.StrEquals(Strings.SSubstring(parent.tableAMDokOperLink103.MiesSezon, parent.tableAMDokOperLink103.Mies, 1), "C")) {
                        // Same capping as UmBiez, but measured against AmBilKor instead of UmKor.
                        // The result is |OdpisBil| when it fits, otherwise the remainder
                        // |WPBrutto| - (|UmPrzych| + |AmBilKor|), signed like WPBrutto.
                        parent.tableAMDokOperLink103.AmBilBiez = (System.Math.Abs(((System.Math.Abs(parent.tableAMDokOperLink103.WPBrutto) 
                                        >= (System.Math.Abs(parent.tableAMDokOperLink103.UmPrzych) 
                                        + (System.Math.Abs(parent.tableAMDokOperLink103.AmBilKor) + System.Math.Abs(parent.tableAMDokOperLink103.OdpisBil)))) 
                                        ? System.Math.Abs(parent.tableAMDokOperLink103.OdpisBil) 
                                        : ((System.Math.Abs(parent.tableAMDokOperLink103.WPBrutto) 
                                        < (System.Math.Abs(parent.tableAMDokOperLink103.UmPrzych) 
                                        + (System.Math.Abs(parent.tableAMDokOperLink103.AmBilKor) + System.Math.Abs(parent.tableAMDokOperLink103.OdpisBil)))) 
                                        ? (System.Math.Abs(parent.tableAMDokOperLink103.WPBrutto) 
                                        - (System.Math.Abs(parent.tableAMDokOperLink103.UmPrzych) + System.Math.Abs(parent.tableAMDokOperLink103.AmBilKor))) 
                                        : 0))) * (parent.tableAMDokOperLink103.WPBrutto >= 0 ? 1 : -1));
                    }
                    // Tax amortization defaults to 0. It is computed only for LiczUmAm UA, with
                    // OdpisBpcPod set, BlokadaPod clear, a non-zero OdpisPod and month character
                    // C.
                    parent.tableAMDokOperLink103.AmPodBiez = 0;
                    if (((((parent.tableAMDokOperLink103.OdpisBpcPod && !parent.tableAMDokOperLink103.BlokadaPod) 
                                && (parent.tableAMDokOperLink103.OdpisPod != 0)) 
                                && Strings.StrEquals(Strings.SSubstring(parent.tableAMDokOperLink103.MiesSezon, parent.tableAMDokOperLink103.Mies, 1), "C")) 
                                && Strings.StrEquals(Strings.STrim(parent.tableAMDokOperLink103.LiczUmAm.ToUpper()), "UA"))) {
                        // When the balance rate fits, the tax amount is |OdpisPod * WspSkupNkup|.
                        // It is capped at (|UmPrzych| + |UmKor|) - |UlgaInw| when UlgaInw is
                        // non-zero and below that sum. E.g. UlgaInw 200, UmPrzych + UmKor 300,
                        // OdpisPod 80, WspSkupNkup 1 gives min(80, 100) = 80. The sign factor
                        // tests WPBrutto > 0, so a zero WPBrutto gives -1 here.
                        if (((System.Math.Abs(parent.tableAMDokOperLink103.WPBrutto) 
                                    >= (System.Math.Abs(parent.tableAMDokOperLink103.UmPrzych) 
                                    + (System.Math.Abs(parent.tableAMDokOperLink103.AmBilKor) + System.Math.Abs(parent.tableAMDokOperLink103.OdpisBil)))) 
                                    && (parent.tableAMDokOperLink103.OdpisPod != 0))) {
                            parent.tableAMDokOperLink103.AmPodBiez = ((((System.Math.Abs(parent.tableAMDokOperLink103.UlgaInw) > 0) 
                                        && ((System.Math.Abs(parent.tableAMDokOperLink103.UmPrzych) + System.Math.Abs(parent.tableAMDokOperLink103.UmKor)) 
                                        > System.Math.Abs(parent.tableAMDokOperLink103.UlgaInw))) 
                                        ? Numbers.Min(System.Math.Abs((parent.tableAMDokOperLink103.OdpisPod 
                                                    * parent.tableAMDokOperLink103.WspSkupNkup)), 
                                            ((System.Math.Abs(parent.tableAMDokOperLink103.UmPrzych) 
                                            + System.Math.Abs(parent.tableAMDokOperLink103.UmKor)) 
                                            - System.Math.Abs(parent.tableAMDokOperLink103.UlgaInw))) 
                                        : System.Math.Abs((parent.tableAMDokOperLink103.OdpisPod 
                                        * parent.tableAMDokOperLink103.WspSkupNkup))) 
                                        * (parent.tableAMDokOperLink103.WPBrutto > 0 ? 1 : -1));
                        }
                        // When the balance rate does not fit, the base is the smaller of the
                        // remainder |WPBrutto| - (|UmPrzych| + |AmBilKor|) and |AmBilBiez|, so
                        // AmBilBiez must be computed before this. With UlgaInw the base is
                        // multiplied by WspSkupNkup and capped as above. E.g. a remainder of 50
                        // and AmBilBiez 50 with no UlgaInw gives 50.
                        if (((System.Math.Abs(parent.tableAMDokOperLink103.WPBrutto) 
                                    < (System.Math.Abs(parent.tableAMDokOperLink103.UmPrzych) 
                                    + (System.Math.Abs(parent.tableAMDokOperLink103.AmBilKor) + System.Math.Abs(parent.tableAMDokOperLink103.OdpisBil)))) 
                                    && (parent.tableAMDokOperLink103.OdpisPod != 0))) {
                            parent.tableAMDokOperLink103.AmPodBiez = ((((System.Math.Abs(parent.tableAMDokOperLink103.UlgaInw) > 0) 
                                        && ((System.Math.Abs(parent.tableAMDokOperLink103.UmPrzych) + System.Math.Abs(parent.tableAMDokOperLink103.UmKor)) 
                                        > System.Math.Abs(parent.tableAMDokOperLink103.UlgaInw))) 
                                        ? Numbers.Min((Numbers.Min((System.Math.Abs(parent.tableAMDokOperLink103.WPBrutto) 
                                                        - (System.Math.Abs(parent.tableAMDokOperLink103.UmPrzych) 
                                                        + System.Math.Abs(parent.tableAMDokOperLink103.AmBilKor))), System.Math.Abs(parent.tableAMDokOperLink103.AmBilBiez)) 
                                                    * parent.tableAMDokOperLink103.WspSkupNkup), 
                                            ((System.Math.Abs(parent.tableAMDokOperLink103.UmPrzych) 
                                            + System.Math.Abs(parent.tableAMDokOperLink103.UmKor)) 
                                            - System.Math.Abs(parent.tableAMDokOperLink103.UlgaInw))) 
                                        : Numbers.Min((System.Math.Abs(parent.tableAMDokOperLink103.WPBrutto) 
                                                        - (System.Math.Abs(parent.tableAMDokOperLink103.UmPrzych) 
                                                        + System.Math.Abs(parent.tableAMDokOperLink103.AmBilKor))), System.Math.Abs(parent.tableAMDokOperLink103.AmBilBiez))) 
                                        * (parent.tableAMDokOperLink103.WPBrutto > 0 ? 1 : -1));
                        }
                    }
                    // RachBilPod P makes balance amortization follow tax, and B makes tax follow
                    // balance. Any other value keeps both as computed.
                    if (Strings.StrEquals(Strings.STrim(parent.tableAMDokOperLink103.RachBilPod.ToUpper()), "P")) {
                        parent.tableAMDokOperLink103.AmBilBiez = parent.tableAMDokOperLink103.AmPodBiez;
                    }
                    if (Strings.StrEquals(Strings.STrim(parent.tableAMDokOperLink103.RachBilPod.ToUpper()), "B")) {
                        parent.tableAMDokOperLink103.AmPodBiez = parent.tableAMDokOperLink103.AmBilBiez;
                    }
                    // This is a warning only; the values already written are not changed.
                    if ((System.Math.Abs(parent.tableAMDokOperLink103.AmBilBiez) < System.Math.Abs(parent.tableAMDokOperLink103.AmPodBiez))) {
                        ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                        ProgPlusiKomunikat_Plus_zabezp_.Run("Amortyzacja bilansowa za bieżący m-c&mniejsza od amortyzacji podatkowej.&Ustal odpisy ponownie");
                    }
                }
            }
            // The running total is recomputed on every pass, including after zeroing, as UmPrzych
            // + UmBiez + UmKor with signs kept.
            parent.tableAMDokOperLink103.UmNarast = ((parent.tableAMDokOperLink103.UmPrzych + parent.tableAMDokOperLink103.UmBiez) 
                        + parent.tableAMDokOperLink103.UmKor);
            // Compared by magnitude, so a negative gross value is checked the same way. Only a
            // message results and nothing is rolled back.
            if ((System.Math.Abs(parent.tableAMDokOperLink103.UmNarast) > System.Math.Abs(parent.tableAMDokOperLink103.WPBrutto))) {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Umorzenie narastające > wartości początkowej&przychodowanego obiektu.&Ustal ponownie odpisy.");
            }
            // Flags a current write-off smaller in magnitude than the current balance
            // amortization.
            if ((System.Math.Abs(parent.tableAMDokOperLink103.UmBiez) < System.Math.Abs(parent.tableAMDokOperLink103.AmBilBiez))) {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Umorzenie bieżące przychodu mniejsze niż&amortyzacja bilansowa przychodu.&Ustal ponownie odpisy.");
            }
            // The non-deductible part is balance amortization (current plus correction) minus tax
            // amortization (current plus correction), all by magnitude, signed by WPBrutto > 0.
            // E.g. AmBilBiez 50, AmBilKor 10, AmPodBiez 40, AmPodKor 5 gives 15.
            parent.tableAMDokOperLink103.AmNKUP = ((((System.Math.Abs(parent.tableAMDokOperLink103.AmBilBiez) 
                        + System.Math.Abs(parent.tableAMDokOperLink103.AmBilKor)) 
                        - System.Math.Abs(parent.tableAMDokOperLink103.AmPodBiez)) 
                        - System.Math.Abs(parent.tableAMDokOperLink103.AmPodKor)) 
                        * (parent.tableAMDokOperLink103.WPBrutto > 0 ? 1 : -1));
        }
        
        /// 
        ///ROUTINE Run
        ///
        public virtual void Run() {
            // The control is pushed onto the shared FormStack before the loop and removed after
            // Terminate, so the stack holds it for the whole calculation.
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            int rowindex = 0;
            // RowLoadData returns true only while the control has no current row, and it then
            // records row 0, so RowInitialize runs at most once.
            for (; RowLoadData(rowindex); rowindex++) {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            // Terminate runs before the control leaves the stack and releases the message program
            // if one was provided.
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }
        
        /// 
        ///ROUTINE Terminate
        ///
        public virtual void Terminate() {
            // This is null when no warning was raised, and then there is nothing to release.
            if ((ProgPlusiKomunikat_Plus_zabezp_ != null)) {
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
        }
        
        /// 
        ///ROUTINE CloseForm
        ///
        public virtual void CloseForm() {
            if ((ProgPlusiKomunikat_Plus_zabezp_ != null)) {
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
        }
        
        /// 
        ///ROUTINE RowLoadData
        ///
        public virtual bool RowLoadData(int RowNumber) {
            // Keys stay disabled while loading, and every return path below re-enables them.
            executionControl.DisableKeys = true;
            bool ErrFlag_DataInit;
            bool LoadDataCondition = true;
            // Any recorded row means loading has already happened, so the loop ends;
            // LoadDataCondition is always true here.
            if ((executionControl.CurrentDataRow != -1)) {
                if (LoadDataCondition) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // DataInitialize always returns true, so the first call records RowNumber and reports
            // that a row is ready.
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
            // Forwards key handling to the message program if one exists; the return value is
            // false in every case.
            if ((ProgPlusiKomunikat_Plus_zabezp_ != null)) {
                ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
