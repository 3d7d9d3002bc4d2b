/*
 * Drives one print run for the parent program, whose fields hold the state shared by the steps.
 * Run opens a TextOutputEngine on the trimmed v_plik_LOS.Pelny_plik path and starts a wait message
 * through IPlusiCentr. It then loops over RowLoadData and RowInitialize, with each pass running a
 * Wydruk task. TaskFinalize appends either the interruption block, when v_Czy_nacis_ESC is set, or
 * the footer and the KONIEC mark, opening a new page first when needed. Generate runs only after
 * Terminate.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusWydruk_bledow_przek_FK_MENU
{
    public class Selekcja
    {
        /// <summary>
        /// This is pushed onto FormStack for the duration of Run, and RowLoadData drives its
        /// DisableKeys and CurrentDataRow.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// Created in Run and set back to null after Generate, so appending to it is only possible
        /// while Run is in progress.
        /// </summary>
        public TextOutputEngine IODrukarkaEkranPlik;
        [ParentProgram(false, true)]
        public PlusWydruk_bledow_przek_FK_MENU parent;

        public Wydruk TaskWydruk;

        public Pocz_STRONY TaskPocz_STRONY;

        public IPlusiCentr ProgPlusiCentr;

        public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;

        public Selekcja()
        {
            RegisterFields();
        }

        /// <summary>
        /// Run dereferences parent at once, so an instance made by the parameterless constructor
        /// needs parent set before Run.
        /// </summary>
        public Selekcja(PlusWydruk_bledow_przek_FK_MENU parentControl)
        {
            this.parent = parentControl;
            RegisterFields();
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
        }

        public static Selekcja Provide(PlusWydruk_bledow_przek_FK_MENU parentControl)
        {
            return new Selekcja(parentControl);
        }

        #region Tasks

        #region Task TaskInitialize
        private void TaskInitialize()
        {
            // Terminates any earlier IPlusiCentr before replacing it, so a repeated call does not
            // leave the previous instance running.
            if (ProgPlusiCentr != null)
                ProgPlusiCentr.Terminate();
            ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
            ProgPlusiCentr.Run("Proszę czekać - drukuję.");


        }
        #endregion Task TaskInitialize

        #region Task TaskFinalize
        private void TaskFinalize()
        {
            if(parent.v_Czy_nacis_ESC) {
                parent.L1.Linia_wydruku = Strings.Repeat("!", parent.v_szerokosc_wydruku);
                parent.L2.Linia_wydruku = "Przerwano drukowanie";
                // Row 0 and row 2 are the "!" line, one "!" per column of v_szerokosc_wydruku. Row
                // 1 centres the trimmed message by prefixing (width - length) / 2 spaces; with a
                // width of 96 and the 20-character message, that is 38 spaces.
                IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przek_FK_MENU_Przerwanie_wydruku), new object[]{
                    Language.Str(parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                    Language.Str(Strings.Repeat(" ", (int) Numbers.div(parent.v_szerokosc_wydruku - Strings.SLength(Strings.STrim(parent.L2.Linia_wydruku)), 2)) + Strings.STrim(parent.L2.Linia_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                    Language.Str(parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
                }, new object[]{}, new object[]{});
            }

            if(!parent.v_Czy_nacis_ESC) {
                // drukowanie stopki wydruku
                ProgPlusStopka_wydruku_ZENREREX = ClassRepository.Repository.Provide<IPlusStopka_wydruku_ZENREREX>(this);
                // The footer program receives the current width and heading line and hands both
                // back. The returned line replaces v_Linia_nagl_strony.Linia_wydruku and becomes
                // Data[0] of the KONIEC form.
                ProgPlusStopka_wydruku_ZENREREX.Run(parent.v_szerokosc_wydruku, parent.v_Linia_nagl_strony.Linia_wydruku);
                parent.v_szerokosc_wydruku = ProgPlusStopka_wydruku_ZENREREX.P_szer_wydruku;
                parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusStopka_wydruku_ZENREREX.RET_Linia_1;

                // jeżeli na tej stronie trzeba wydrukować jeszcze 2-linie (jeszcze trzeba wydrukować MARKĘ KONIEC i doklepać numer strony wydruku)
                if (parent.v_NR_Lini + 2 > parent.v_DL_strony.DL_strony_wydruku) {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                }
                // doklejam MARKĘ KONIEC
                IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przek_FK_MENU_KONIEC), new object[]{
                    Language.Str(parent.v_Linia_nagl_strony.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"),
                    Language.Str(Language.ToOldChar(12), "X")
                }, new object[]{}, new object[]{});
            }
        }
        #endregion Task TaskFinalize

        #region Task RowInitialize
        private void RowInitialize()
        {
            TaskWydruk = Wydruk.Provide(this);
            TaskWydruk.Run();

        }
        #endregion Task RowInitialize

        #endregion Tasks

        public virtual void Run() {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            IODrukarkaEkranPlik = new TextOutputEngine(this, Strings.STrim(parent.v_plik_LOS.Pelny_plik), false, true);
            FormStack.Stack.Add(executionControl);

            TaskInitialize();

            // Each pass asks RowLoadData about the next key, then runs that row's Wydruk task
            // before calling ApplicationEvents.
            for (int key = 0; RowLoadData(key); key++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }

            // TaskFinalize must come after the loop and before Terminate, because it may still run
            // Pocz_STRONY and the footer program, and Terminate shuts both down.
            TaskFinalize();

            Terminate();
            FormStack.Stack.Remove(executionControl);
            // Generate is called once, after all appends, and the field is then cleared.
            if (IODrukarkaEkranPlik != null)
                IODrukarkaEkranPlik.Generate();
            IODrukarkaEkranPlik = null;
        }

        public virtual void Terminate() {
            // Each child that exists gets Terminate here and then CloseForm through the call at
            // the end.
            if (TaskWydruk != null) {
                TaskWydruk.Terminate();
            }
            if (TaskPocz_STRONY != null) {
                TaskPocz_STRONY.Terminate();
            }
            if (ProgPlusiCentr != null) {
                ProgPlusiCentr.Terminate();
            }
            if (ProgPlusStopka_wydruku_ZENREREX != null) {
                ProgPlusStopka_wydruku_ZENREREX.Terminate();
            }
            CloseForm();
        }

        public virtual void CloseForm() {
            if (TaskWydruk != null) {
                TaskWydruk.CloseForm();
            }
            if (TaskPocz_STRONY != null) {
                TaskPocz_STRONY.CloseForm();
            }
            if (ProgPlusiCentr != null) {
                ProgPlusiCentr.CloseForm();
            }
            if (ProgPlusStopka_wydruku_ZENREREX != null) {
                ProgPlusStopka_wydruku_ZENREREX.CloseForm();
            }
        }

        public virtual bool RowLoadData(int RowNumber) {
            // DisableKeys stays true only while a row is loading; every return path sets it back
            // to false.
            executionControl.DisableKeys = true;
            bool ret;
            bool bMarked = true;
            bMarked = bMarked || Keyboard.PoolEscKey();
            // bMarked is true from its first assignment, so the outcome depends only on
            // CurrentDataRow: at -1 the row is loaded, otherwise false is returned. Starting from
            // -1, key 0 loads and sets CurrentDataRow to 0, and the call for key 1 ends the loop.
            if (executionControl.CurrentDataRow == -1) {
            }
            else if (bMarked) {
                executionControl.DisableKeys = false;
                return false;
            }
            ret = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (ret) {
                executionControl.DisableKeys = false;
                return true;
            }
            executionControl.DisableKeys = false;
            return false;
        }

        private bool DataInitialize(int RowNumber) {
            // This always returns true, so RowLoadData's result depends only on the CurrentDataRow
            // check.
            bool ret = true;
            return ret;
        }

        public virtual bool ProcessKeys(bool sendKeyBack) {
            // Keys go to each of these three children that exists, and the result is false
            // whatever they return.
            if (TaskWydruk != null) {
                TaskWydruk.ProcessKeys(sendKeyBack);
            }
            if (TaskPocz_STRONY != null) {
                TaskPocz_STRONY.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusStopka_wydruku_ZENREREX != null) {
                ProgPlusStopka_wydruku_ZENREREX.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
