/*
 * Performs the same page-header step as Pocz_STRONY but is owned by a Wydruk. The page counter,
 * title, width and header line sit three levels up (parent.parent.parent), while the header record
 * goes to parent.parent.IODrukarkaEkranPlik. Run pushes an ExecutionControl and lets the row loop
 * complete at most one pass. It then calls TaskFinalize to build and append the header and
 * Terminate to release the sub-program, and finally removes the control from the form stack. It
 * appends the same Pocz_strony report type with the same formatted values as Pocz_STRONY.
 */
namespace ZenteNor.P_Wykaz_obiekt_do_analiz_rob_
{
    public class Pocz_STRONY_1
    {
        public global::KMPRuntime.Flow.ExecutionControl executionControl;
        public global::KMPRuntime.Lang.FieldStack reflect;

        [global::KMPRuntime.Attribute.ParentProgram(false, true)]
        public Wydruk parent;
        /// <summary>
        /// This stays null until TaskFinalize requests it, which is why Terminate, CloseForm and
        /// ProcessKeys check it first.
        /// </summary>
        public global::ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;

        public Pocz_STRONY_1() { RegisterFields(); }

        public Pocz_STRONY_1(Wydruk parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        private void RegisterFields()
        {
            reflect = new global::KMPRuntime.Lang.FieldStack(this, false);
        }

        public static global::ZenteNor.P_Wykaz_obiekt_do_analiz_rob_.Pocz_STRONY_1 Provide(Wydruk parentControl)
        {
            return new global::ZenteNor.P_Wykaz_obiekt_do_analiz_rob_.Pocz_STRONY_1(parentControl);
        }

        private void TaskFinalize()
        {
            // The counter is incremented before the header program runs; for example, page 7
            // becomes 8, and the header for page 8 is built and printed.
            parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.v_NR_Strony_wydruku + 1;
            // A new instance is requested from the repository on each finalize, and Terminate
            // releases it afterwards.
            ProgPlusiNagl_strony_linia_2_PROC = global::KMPRuntime.Flow.ClassRepository.Repository.Provide<global::ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
            ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.v_szerokosc_wydruku, parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.parent.v_NR_Strony_wydruku, parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
            // The program may alter the values it was given, so each one is copied back, including
            // the page number.
            parent.parent.parent.v_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
            parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
            parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
            parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
            // The values are formatted with their picture strings and passed in the order the
            // Pocz_strony report expects: the page number, the single character from
            // ToOldChar(12), the symbol, the date and time, and the header line.
            parent.parent.IODrukarkaEkranPlik.Append(typeof(global::ZenteNor.P_Wykaz_obiekt_do_analiz_rob_.Report_P_Wykaz_obiekt_do_analiz_rob__Pocz_strony), new object[] { global::KMPRuntime.Lang.Language.Str(parent.parent.parent.v_NR_Strony_wydruku, "####"), global::KMPRuntime.Lang.Language.Str(global::KMPRuntime.Lang.Language.ToOldChar(12), "X"), global::KMPRuntime.Lang.Language.Str(parent.parent.parent.v_Symbol_WYDRUKU, "UUUUUUUUU"), global::KMPRuntime.Lang.Language.Str(parent.parent.parent.v_CzasData.CzasData_wydruk, "XXXXXXXXXXXXXXXXX"), global::KMPRuntime.Lang.Language.Str(parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[] {  }, new object[] {  });
            // This is set only after the header has been appended.
            parent.parent.parent.v_NR_Lini = parent.parent.parent.v_dl_nagl_STRONY;
        }

        public virtual void Run()
        {
            executionControl = new global::KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            global::KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            // RowLoadData returns true only on a call where CurrentDataRow is -1 on entry, so
            // ApplicationEvents runs at most once.
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
            {
                this.executionControl.ApplicationEvents();
            }
            // TaskFinalize must come before Terminate so that the sub-program it creates can be
            // terminated.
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
            // Because escape is already true, the || short-circuits and escape stays true.
            escape = escape || global::KMPRuntime.Lang.Keyboard.PoolEscKey();
            // After any row has been recorded, the next call returns false here, which ends Run's
            // loop.
            if (executionControl.CurrentDataRow != 0 - 1)
            {
                if (escape)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            dataInitialized = DataInitialize(RowNumber);
            // Recording the row before returning is what makes the next call exit early.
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
        /// This always returns true, so loading depends only on the CurrentDataRow check.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Keys are forwarded to the header program if it exists, and false is returned
            // regardless.
            if (ProgPlusiNagl_strony_linia_2_PROC != null) ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
