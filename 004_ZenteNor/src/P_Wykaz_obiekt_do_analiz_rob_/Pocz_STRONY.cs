/*
 * Produces one page header for the print job owned by a Selekcja. It advances the page counter
 * held two levels up (parent.parent) and runs the page-header-line program to build the header
 * line. It then appends a header record through parent.IODrukarkaEkranPlik and sets v_NR_Lini. Run
 * drives the order: it pushes an ExecutionControl onto the form stack, lets the row loop complete
 * at most one pass, then calls TaskFinalize and Terminate and removes the control. All the print
 * state it reads and writes lives on the grandparent; this class keeps only the execution control
 * and the sub-program reference.
 */
namespace ZenteNor.P_Wykaz_obiekt_do_analiz_rob_
{
    public class Pocz_STRONY
    {
        public global::KMPRuntime.Flow.ExecutionControl executionControl;
        public global::KMPRuntime.Lang.FieldStack reflect;

        [global::KMPRuntime.Attribute.ParentProgram(false, true)]
        public Selekcja parent;
        /// <summary>
        /// Assigned only inside TaskFinalize, so it is null until Run reaches that step; Terminate,
        /// CloseForm and ProcessKeys test it for null for that reason.
        /// </summary>
        public global::ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

        public Pocz_STRONY() { RegisterFields(); }

        public Pocz_STRONY(Selekcja parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        private void RegisterFields()
        {
            reflect = new global::KMPRuntime.Lang.FieldStack(this, false);
        }

        public static global::ZenteNor.P_Wykaz_obiekt_do_analiz_rob_.Pocz_STRONY Provide(Selekcja parentControl)
        {
            return new global::ZenteNor.P_Wykaz_obiekt_do_analiz_rob_.Pocz_STRONY(parentControl);
        }

        private void TaskFinalize()
        {
            // The page number is incremented before the header program runs, so the program
            // receives the new value; for example, 3 becomes 4 and the header for page 4 is built.
            parent.parent.v_NR_Strony_wydruku = parent.parent.v_NR_Strony_wydruku + 1;
            ProgPlusiNagl_strony_linia_2_PROC = global::KMPRuntime.Flow.ClassRepository.Repository.Provide<global::ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
            ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.v_szerokosc_wydruku, parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.v_NR_Strony_wydruku, parent.parent.v_Linia_nagl_strony.Linia_wydruku);
            // The program may change the values it was given, so each one is copied back from its
            // P_ and RET_ members into the grandparent's fields.
            parent.parent.v_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
            parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
            parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
            parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
            // Each value is formatted with its picture string before it reaches the Pocz_strony
            // report type, and the array order decides which report field gets which value; the
            // two trailing arrays are empty.
            parent.IODrukarkaEkranPlik.Append(typeof(global::ZenteNor.P_Wykaz_obiekt_do_analiz_rob_.Report_P_Wykaz_obiekt_do_analiz_rob__Pocz_strony), new object[] { global::KMPRuntime.Lang.Language.Str(parent.parent.v_NR_Strony_wydruku, "####"), global::KMPRuntime.Lang.Language.Str(global::KMPRuntime.Lang.Language.ToOldChar(12), "X"), global::KMPRuntime.Lang.Language.Str(parent.parent.v_Symbol_WYDRUKU, "UUUUUUUUU"), global::KMPRuntime.Lang.Language.Str(parent.parent.v_CzasData.CzasData_wydruk, "XXXXXXXXXXXXXXXXX"), global::KMPRuntime.Lang.Language.Str(parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] {  }, new object[] {  });
            // This runs after the append, so v_NR_Lini holds v_dl_nagl_STRONY when control returns
            // to the caller.
            parent.parent.v_NR_Lini = parent.parent.v_dl_nagl_STRONY;
        }

        public virtual void Run()
        {
            executionControl = new global::KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            global::KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            // RowLoadData succeeds only while CurrentDataRow is -1 on entry and then records row
            // 0, so ApplicationEvents runs at most once.
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
            {
                this.executionControl.ApplicationEvents();
            }
            // Finalizing comes before Terminate, so the sub-program created in TaskFinalize exists
            // when Terminate releases it.
            TaskFinalize();
            Terminate();
            global::KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.Terminate();
            CloseForm();
        }

        public virtual void CloseForm()
        {
            if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool dataInitialized;
            bool escape = true;
            // escape starts true, so the || short-circuits and escape is true whenever the check
            // below runs.
            escape = escape || global::KMPRuntime.Lang.Keyboard.PoolEscKey();
            // Once a row has been recorded (CurrentDataRow is no longer -1), every further call
            // returns false and ends Run's loop.
            if (executionControl.CurrentDataRow != 0 - 1)
            {
                if (escape)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            dataInitialized = DataInitialize(RowNumber);
            // The row is recorded before returning, which makes the next call take the early exit
            // above.
            executionControl.CurrentDataRow = RowNumber;
            if (dataInitialized)
            {
                executionControl.DisableKeys = false;
                return true;
            }
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// This always succeeds, so whether a row loads depends only on the CurrentDataRow check in
        /// RowLoadData.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Keys are forwarded to the header program only if it exists, and false is returned
            // whatever that program does.
            if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
