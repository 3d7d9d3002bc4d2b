/*
 * Starts a new printed page for the parent Wydruk report. Run pushes its ExecutionControl onto
 * FormStack and goes through the row loop at most once. TaskFinalize then does all the work. It
 * advances the page number held on parent.parent.parent, which is the same object Wydruk reaches
 * as parent.parent. It calls the page-header procedure and copies its outputs back. It appends a
 * page-start record to the output that Wydruk also writes to, and restarts the line counter at the
 * page-header length. Terminate and CloseForm only forward to the header procedure, and only when
 * TaskFinalize has already created it.
 */
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Flow;
using System.Collections;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_bledow_przek_FK_MENU
{
    public class Pocz_STRONY_1
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Wydruk parent;
        /// <summary>
        /// Null until TaskFinalize obtains it from ClassRepository, so every later use of it is
        /// guarded by a null check.
        /// </summary>
        public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
        
        public Pocz_STRONY_1()
        {
            RegisterFields();
        }
        
        public Pocz_STRONY_1(Wydruk parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
        }
        
        public static Pocz_STRONY_1 Provide(Wydruk parentControl)
        {
            return new Pocz_STRONY_1(parentControl);
        }

        /// <summary>
        /// Shared print state is read and written through parent.parent.parent. Output goes to
        /// parent.parent.IODrukarkaEkranPlik, the same object Wydruk uses as
        /// parent.IODrukarkaEkranPlik.
        /// </summary>
        private void TaskFinalize()
        {
            // The page number is raised before the header procedure runs, so the procedure
            // receives the new page number.
            parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.v_NR_Strony_wydruku + 1;
            ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
            // Passes the print width, title, page number and current header line into the
            // procedure. The next four lines copy the procedure's results back into the same
            // shared fields.
            ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.v_szerokosc_wydruku, parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.parent.v_NR_Strony_wydruku, parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
            parent.parent.parent.v_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
            parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
            // Overwrites the incremented page number with the value the procedure hands back.
            parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
            parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
            // The page-start record carries five values, each formatted with Language.Str and a
            // picture: the page number, a single character built by ToOldChar, the print symbol,
            // the print timestamp and the header line.
            parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przek_FK_MENU_Pocz_strony), new object[]{Language.Str(parent.parent.parent.v_NR_Strony_wydruku, "####"), Language.Str(Language.ToOldChar(12), "X"), Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.v_CzasData.CzasData_wydruk, "XXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
            // The line counter restarts at the page-header length. Wydruk's page-break test then
            // counts the lines on this page from that value.
            parent.parent.parent.v_NR_Lini = parent.parent.parent.v_dl_nagl_STRONY;
        }
        
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // With cancelForm always true, the body runs at most once. If CurrentDataRow is -1 on
            // the first call, that call sets it to 0, and the second call stops the loop.
            // TaskFinalize still runs when the loop body never runs.
            for (int i = 0; RowLoadData(i); i++)
            {
                executionControl.ApplicationEvents();
            }
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        
        /// <summary>
        /// Terminates the header procedure, if one exists, and then closes forms through CloseForm.
        /// </summary>
        public virtual void Terminate()
        {
            if (!(ProgPlusiNagl_strony_linia_2_PROC == null))
            {
                ProgPlusiNagl_strony_linia_2_PROC.Terminate();
            }
            CloseForm();
        }
        
        public virtual void CloseForm()
        {
            if (!(ProgPlusiNagl_strony_linia_2_PROC == null))
            {
                ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
            }
        }
        
        public virtual bool RowLoadData(int RowNumber)
        {
            bool loadData;
            bool cancelForm;
            executionControl.DisableKeys = true;
            cancelForm = true;
            // cancelForm is already true, so the Esc poll cannot change the outcome. The only
            // effect left is whatever the poll does to the keyboard state.
            cancelForm = cancelForm || Keyboard.PoolEscKey();
            if (executionControl.CurrentDataRow != - 1)
            {
                if (cancelForm)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            loadData = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (loadData)
            {
                executionControl.DisableKeys = false;
                return true;
            }
            executionControl.DisableKeys = false;
            return false;
        }
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }
        /// <summary>
        /// Forwards the key to the header procedure when it exists, and always reports false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (!(ProgPlusiNagl_strony_linia_2_PROC == null))
            {
                ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
            }
            return false;
        }
        
        
    }
    
}
