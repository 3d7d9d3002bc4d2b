// The page-header task that Selekcja runs; written as its sibling PlusWydruk_bledow_przekaz_MENU/Pocz_STRONY.cs holds it.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusWydruk_bledow_przek_FK_MENU {
    /// <summary>
    /// Prints one page header. The parent is a Selekcja, and parent.parent holds the printout
    /// state: page number, width, title, header line and line counter. That state is read and
    /// written in place.
    /// </summary>
    public class Pocz_STRONY {
        public ExecutionControl executionControl;
        
        public FieldStack reflect;
        
        /// <summary>
        /// Selekcja
        /// </summary>
        [ParentProgram(false, true)]
        public Selekcja parent;
        
        /// <summary>
        /// ++ Nagl strony linia
        /// </summary>
        public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public Pocz_STRONY() {
            RegisterFields();
        }
        
        /// <summary>
        /// Convenient constructor allowing to set parent (owner) control
        /// </summary>
        public Pocz_STRONY(Selekcja parentControl) {
            parent = parentControl;
            RegisterFields();
        }
        
        private void RegisterFields() {
            reflect = new FieldStack(this, false);
        }
        
        /// <summary>
        /// Provides instance with specified parent.
        /// To be used for nested MLP code.
        /// </summary>
        public static Pocz_STRONY Provide(Selekcja parentControl) {
            return new Pocz_STRONY(parentControl);
        }
        
        /// <summary>
        /// FINALIZACJA task
        /// </summary>
        private void TaskFinalize() {
            // The page number goes up before the header routine runs, so the new page's number is
            // the one passed in and printed. For example, 3 becomes 4.
            this.parent.parent.v_NR_Strony_wydruku = (this.parent.parent.v_NR_Strony_wydruku + 1);
            // The routine is kept in a field so that Terminate, CloseForm and ProcessKeys can pass
            // their calls on to it. Before it is fetched, those methods skip it through their null
            // checks.
            this.ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
            this.ProgPlusiNagl_strony_linia_2_PROC.Run(this.parent.parent.v_szerokosc_wydruku, this.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, this.parent.parent.v_NR_Strony_wydruku, this.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
            this.parent.parent.v_szerokosc_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
            this.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
            this.parent.parent.v_NR_Strony_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
            this.parent.parent.v_Linia_nagl_strony.Linia_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
            // The header is written through the parent's output. It holds the page number in a
            // four-digit mask, a character built from 12, the upper-cased print symbol, the date
            // and time, and the header line just built.
            this.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przek_FK_MENU_Pocz_strony), new object[] {
                        Language.Str(this.parent.parent.v_NR_Strony_wydruku, "####"),
                        Language.Str(Language.ToOldChar(12), "X"),
                        Language.Str(this.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"),
                        Language.Str(this.parent.parent.v_CzasData.CzasData_wydruk, "XXXXXXXXXXXXXXXXX"),
                        Language.Str(this.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                    }, new object[0], new object[0]);
            // The line counter restarts at the header's length. Later body lines are counted from
            // below the header.
            this.parent.parent.v_NR_Lini = this.parent.parent.v_dl_nagl_STRONY;
        }
        
        /// <summary>
        /// Run this task, starting from the first row of data
        /// </summary>
        public virtual void Run() {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            // This loop runs once only if CurrentDataRow starts at -1. Row 0 loads and sets
            // CurrentDataRow to 0, and the next call then returns false.
            for (int rowNumber = 0; this.RowLoadData(rowNumber); rowNumber++) {
                this.executionControl.ApplicationEvents();
            }
            // The header is printed once, after the loop and before Terminate. The loop reads no
            // data, so its only effect is to let application events run.
            this.TaskFinalize();
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }
        
        /// <summary>
        /// The routine's Terminate runs first. CloseForm then calls the routine's CloseForm as
        /// well, so the routine receives both calls.
        /// </summary>
        public virtual void Terminate() {
            if ((this.ProgPlusiNagl_strony_linia_2_PROC != null)) {
                this.ProgPlusiNagl_strony_linia_2_PROC.Terminate();
            }
            this.CloseForm();
        }
        
        public virtual void CloseForm() {
            if ((this.ProgPlusiNagl_strony_linia_2_PROC != null)) {
                this.ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
            }
        }
        
        /// <summary>
        /// Prepares specific data row. Used -UT-
        /// </summary>
        /// <returns>true, if data is valid</returns>
        public virtual bool RowLoadData(int RowNumber) {
            // Disable keyboard while switching records
            this.executionControl.DisableKeys = true;
            bool normalContinue;
            // endLoading is already true, so the OR on the next line never calls PoolEscKey. Any
            // call made while CurrentDataRow is not -1 returns false at once.
            bool endLoading = true;
            endLoading = (endLoading || Keyboard.PoolEscKey());
            if ((this.executionControl.CurrentDataRow != -1)) {
                if (endLoading) {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            // CurrentDataRow is set even when DataInitialize fails, so the -1 check above sees
            // that a load was tried.
            normalContinue = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            if (normalContinue) {
                this.executionControl.DisableKeys = false;
                return true;
            }
            this.executionControl.DisableKeys = false;
            return false;
        }
        
        /// <summary>
        /// There is no table behind this task, so every row is reported valid. The row count is
        /// bounded only by the check in RowLoadData.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            return true;
        }
        
        /// <summary>
        /// Keys go to the header routine when it exists. Its answer is dropped, and false is always
        /// returned to the caller.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) {
            if ((this.ProgPlusiNagl_strony_linia_2_PROC != null)) {
                this.ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
