/*
 * Prints the rows of a working-file table of document operations and pages the output. Each row
 * can take one to four lines, plus an extra block for "ODPISY" documents. Run wires the execution
 * control and the report text objects, shows the dialog, and afterwards resets the table source
 * that InitDatabaseNames set. Per row, RowInitialize counts the season flags, RowLoadData loads
 * and binds the row, and RowFinalize decides the optional lines, starts new pages, runs the print
 * and sum subtasks and offers to abort on Esc. The line number, ordinal and abort answer live on
 * parent.parent and are shared with the page-start and print subtasks. Terminate and OnClosed both
 * shut down all subtasks, and flags guard against doing it twice.
 */
using System;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusDziennik_infor_o_dok_zrodl_W
{
    public partial class Wydruk : System.Windows.Forms.Form
    {
        #region Methods

        public virtual void RowInitialize()
        {
            // Clearing FinalizeRecord lets RowFinalize run once for this row; RowFinalize sets it
            // back to true and returns early on any later call, such as the one from Terminate.
            executionControl.FinalizeRecord = false;
            // v_sezon_nr counts how many of the positions 1 to 12 passed to SSubstring hold "T" in
            // MiesSezon. This statement handles positions 1 to 6. For example, "TTTNNNNNNNNT"
            // gives 3 here and 1 more below, so 4 in total.
            v_sezon_nr = (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(
                tableROB_DokOper_Dzienik.MiesSezon, 1, 1), "T") ? 1 : 0) + (KMPRuntime.Lang.Strings.StrEquals(
                KMPRuntime.Lang.Strings.SSubstring(tableROB_DokOper_Dzienik.MiesSezon, 2, 1), "T") ? 1 : 0) + (
                KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(
                tableROB_DokOper_Dzienik.MiesSezon, 3, 1), "T") ? 1 : 0) + (KMPRuntime.Lang.Strings.StrEquals(
                KMPRuntime.Lang.Strings.SSubstring(tableROB_DokOper_Dzienik.MiesSezon, 4, 1), "T") ? 1 : 0) + (
                KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(
                tableROB_DokOper_Dzienik.MiesSezon, 5, 1), "T") ? 1 : 0) + (KMPRuntime.Lang.Strings.StrEquals(
                KMPRuntime.Lang.Strings.SSubstring(tableROB_DokOper_Dzienik.MiesSezon, 6, 1), "T") ? 1 : 0);
            // Adds positions 7 to 12 to the count, so v_sezon_nr ends between 0 and 12; a
            // MiesSezon shorter than 12 characters contributes only the positions SSubstring
            // returns as "T".
            v_sezon_nr = v_sezon_nr + (KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(
                tableROB_DokOper_Dzienik.MiesSezon, 7, 1), "T") ? 1 : 0) + (KMPRuntime.Lang.Strings.StrEquals(
                KMPRuntime.Lang.Strings.SSubstring(tableROB_DokOper_Dzienik.MiesSezon, 8, 1), "T") ? 1 : 0) + (
                KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(
                tableROB_DokOper_Dzienik.MiesSezon, 9, 1), "T") ? 1 : 0) + (KMPRuntime.Lang.Strings.StrEquals(
                KMPRuntime.Lang.Strings.SSubstring(tableROB_DokOper_Dzienik.MiesSezon, 10, 1), "T") ? 1 : 0) + (
                KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.SSubstring(
                tableROB_DokOper_Dzienik.MiesSezon, 11, 1), "T") ? 1 : 0) + (KMPRuntime.Lang.Strings.StrEquals(
                KMPRuntime.Lang.Strings.SSubstring(tableROB_DokOper_Dzienik.MiesSezon, 12, 1), "T") ? 1 : 0);
            // The per-row control is hidden and the new-page flag is cleared at the start of each
            // row, before any page break in RowFinalize can happen.
            recordInitControl.Visible = false;
            vs_byla_nowa_strona = false;
            ProcessKeys(true);
        }

        public virtual void RowContent()
        {
            ProcessKeys(true);
        }

        public virtual void RowFinalize()
        {
            if(executionControl.FinalizeRecord)
            {
                return;
            }
            executionControl.FinalizeRecord = true;
            v_druk_1_linia = true;
            // The second line is printed when P_Cechy_OdpPod is set or some text field is
            // non-blank after trimming. In wide mode only v_DotUlgUl_2 is checked. In narrow mode
            // v_Korekta, v_DotUlgUl_1 and v_DotUlgUl_2 are all checked, since those values must
            // then go on a line of their own.
            v_druk_2_linia = parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.P_Cechy_OdpPod.Tak_Nie_P || 
                !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(v_DotUlgUl_2), "") : 
                parent.parent.P_Cechy_OdpPod.Tak_Nie_P || !KMPRuntime.Lang.Strings.StrEquals(
                KMPRuntime.Lang.Strings.STrim(v_Korekta), "") || !KMPRuntime.Lang.Strings.StrEquals(
                KMPRuntime.Lang.Strings.STrim(v_DotUlgUl_1), "") || !KMPRuntime.Lang.Strings.StrEquals(
                KMPRuntime.Lang.Strings.STrim(v_DotUlgUl_2), "");
            // The third line is needed for content, factory number or a carry-over record. In wide
            // mode a non-blank v_DotUlgUl_3 also forces it; in narrow mode that field is not
            // checked.
            v_druk_3_linia = parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.P_Tresc.Tak_Nie_P || 
                parent.parent.P_NrFabr.Tak_Nie_P || tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P || 
                !KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(v_DotUlgUl_3), "") : 
                parent.parent.P_Tresc.Tak_Nie_P || parent.parent.P_NrFabr.Tak_Nie_P || tableROB_DokOper_Dzienik.WskPrzerzutu.Tak_Nie_P;
            // The ordinal on the grandparent goes up for every finalized row, so numbering
            // continues across pages.
            parent.parent.v_LP = parent.parent.v_LP + 1L;
            // A row takes one base line when wide and two when narrow, plus one for each optional
            // line. Take narrow mode with v_NR_Lini 57, both optional lines and a page length of
            // 60: 57+2+1+1=61, which is at least 60, so Pocz_STRONY runs first. Because the test
            // is >=, a row that would exactly reach the page length also starts a new page.
            if(parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 1L + (v_druk_2_linia ? 1 : 0) + (v_druk_3_linia ? 1 : 0) >= 
                parent.parent.P_DL_strony.DL_strony_wydruku : parent.parent.v_NR_Lini + 2L + (v_druk_2_linia ? 1 : 0) + 
                (v_druk_3_linia ? 1 : 0) >= parent.parent.P_DL_strony.DL_strony_wydruku)
            {
                TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                TaskPocz_STRONY.Run();
                ProcessKeys(true);
            }
            // The counter is read again after Pocz_STRONY may have run, so whatever value that
            // subtask left becomes the base that the row's line count is added to.
            parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 1L + (v_druk_2_linia ? 1 : 0) + 
                (v_druk_3_linia ? 1 : 0) : parent.parent.v_NR_Lini + 2L + (v_druk_2_linia ? 1 : 0) + (v_druk_3_linia ? 1 : 0);
            // Rekord_Stary prints the row's main lines. It runs after the counter has already been
            // advanced for them.
            TaskRekord_Stary = Rekord_Stary.Provide(this);
            TaskRekord_Stary.Run();
            ProcessKeys(true);
            // Only documents whose SyOper trims to "ODPISY" get the extra Rekord_Nowy block. It
            // gets its own page check, which counts one line when wide and two when narrow, plus
            // one when P_Cechy_OdpPod is set.
            if(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Strings.STrim(tableAMSlDokLink88.SyOper), "ODPISY"))
            {
                if(parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 1L + (parent.parent.P_Cechy_OdpPod.Tak_Nie_P ? 1 : 0) >= 
                    parent.parent.P_DL_strony.DL_strony_wydruku : parent.parent.v_NR_Lini + 2L + (
                    parent.parent.P_Cechy_OdpPod.Tak_Nie_P ? 1 : 0) >= parent.parent.P_DL_strony.DL_strony_wydruku)
                {
                    TaskPocz_STRONY = Pocz_STRONY.Provide(this);
                    TaskPocz_STRONY.Run();
                    ProcessKeys(true);
                }
                parent.parent.v_NR_Lini = parent.parent.P_Szeroki.Tak_Nie_P ? parent.parent.v_NR_Lini + 1L + (
                    parent.parent.P_Cechy_OdpPod.Tak_Nie_P ? 1 : 0) : parent.parent.v_NR_Lini + 2L + (
                    parent.parent.P_Cechy_OdpPod.Tak_Nie_P ? 1 : 0);
                TaskRekord_Nowy = Rekord_Nowy.Provide(this);
                TaskRekord_Nowy.Run();
                ProcessKeys(true);
            }
            // When the last key was Esc, the yes/no prompt is shown with the current abort answer
            // passed in. The reply is stored in v_Czy_nacis_ESC, which RowLoadData checks before
            // it loads the next row.
            if(KMPRuntime.Lang.Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), "<Esc>"))
            {
                ProgiTN_decyzja = KMPRuntime.Flow.ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
                ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk?", parent.parent.v_Czy_nacis_ESC, false, true);
                parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
                ProcessKeys(true);
            }
            // Sumuj runs for every finalized row, after the row and any abort prompt. A row
            // finalized just before an abort is therefore still added to the totals.
            TaskSumuj = Sumuj.Provide(this);
            TaskSumuj.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        private void InitDatabaseNames()
        {
            // The table class is pointed at the trimmed full path of the working file. Run calls
            // ResetSource after the dialog ends to undo this.
            RalsaDex.TableROB_DokOper_Dzienik.SetSource(KMPRuntime.Lang.Strings.STrim(parent.parent.v_plik_rob.Pelny_plik));
        }

        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            // Only these columns are loaded. Code that reads another column of the table needs it
            // added to this list.
            tableROB_DokOper_Dzienik.SetFields("KRST,SyRodzWNP,NrInw,Nazwa,SyZak,SyStan,SyMod,SyDok,NRDokumentu," +
                "Mies,Rok,DzWyst,DzEksl,StopaBil,StopaPod,WspPodwBil,WspPodwPod,LiczUmAm,MetodaBil,MetodaPod,BlokadaBil," +
                "BlokadaPod,MiesSezon,WspSkupNkup,OdpisBmcBil,OdpisBpcPod,WPBrutto,UmNarast,UmBiez,UmKor,DotacjaNKUP," +
                "UlgaInw,WarUlepsz,SyDostaw,SyRoMaj,SyGoWy,SyTyp,SyRodzDz,MiesProd,RokProd,IloCzSklad,WskPrzychCa," +
                "WskPrzychCz,WskRozchCa,WskRozchCz,WskPrzerzutu,WskWNP,PartSyZak,PartSyStan,PartSyMod,Tresc1,Tresc2," +
                "NrFabr,RokS,GrpNum,RokDot,McDot");
            tableROB_DokOper_Dzienik.CreateTable();
            tableROB_DokOper_Dzienik.SetWhereFilter("");
            // A custom sort wins when one is set. Otherwise P_Klucz picks the index: "A" gives 1,
            // "B" gives 2, "C" gives 3, and any other value, including empty, gives 4.
            tableROB_DokOper_Dzienik.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : 
                tableROB_DokOper_Dzienik.GetKey(KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "A") ? 1 : 
                KMPRuntime.Lang.Strings.StrEquals(parent.parent.P_Klucz, "B") ? 2 : KMPRuntime.Lang.Strings.StrEquals(
                parent.parent.P_Klucz, "C") ? 3 : 4, true));
            DataSourcetableROB_DokOper_Dzienik = tableROB_DokOper_Dzienik.GetSource();
            
            // InitSource is called only when GetSource returned a source; the lookup sources below
            // are not initialised here.
            if(DataSourcetableROB_DokOper_Dzienik!=null)
            {
                DataSourcetableROB_DokOper_Dzienik.InitSource();
            }
            tableAMSZaklLink74.SetFields("Rok,SyZak,NaZak");
            tableAMSZaklLink74.CreateTable();
            // The three lookup tables use parameter filters on year and code, and each is ordered
            // by its first key. They are used to fetch the plant, cost centre and document type
            // for the current row; SyOper from the document type decides the "ODPISY" block.
            tableAMSZaklLink74.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
            tableAMSZaklLink74.SetOrder(tableAMSZaklLink74.GetKey(1, true));
            DataSource74tableAMSZakl = tableAMSZaklLink74.GetSource();
            tableAMStanKoszLink80.SetFields("Rok,SyZak,SyStan,NaStan,AdStan");
            tableAMStanKoszLink80.CreateTable();
            tableAMStanKoszLink80.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin) AND (SyStan = @SyStanMin)");
            tableAMStanKoszLink80.SetOrder(tableAMStanKoszLink80.GetKey(1, true));
            DataSource80tableAMStanKosz = tableAMStanKoszLink80.GetSource();
            tableAMSlDokLink88.SetFields("Rok,SyDok,SyOper");
            tableAMSlDokLink88.CreateTable();
            tableAMSlDokLink88.SetWhereFilter("(Rok = @RokMin) AND (SyDok = @SyDokMin)");
            tableAMSlDokLink88.SetOrder(tableAMSlDokLink88.GetKey(1, true));
            DataSource88tableAMSlDok = tableAMSlDokLink88.GetSource();
        }

        public virtual void Run()
        {
            // The execution control drives the form's flow. PerformGUI, InitializeForm and
            // Terminate are registered with it before the dialog is shown.
            executionControl = new KMPRuntime.Flow.ExecutionControl('Q', true, true, true, true);
            executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(PerformGUI);
            executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(InitializeForm);
            executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(Terminate);
            RegisterUpdateHandlers();
            // The report text objects for headers, page end and rule line all take this form, so
            // they can read its fields when printing.
            textDataWydruk_Naglowek_STR_pelny_szeroki = new ZenteNor.PlusDziennik_infor_o_dok_zrodl_W.
                Report_Wydruk_Naglowek_STR_pelny_szeroki(this);
            textDataWydruk_Naglowek_STR_pelny_waski = new ZenteNor.PlusDziennik_infor_o_dok_zrodl_W.
                Report_Wydruk_Naglowek_STR_pelny_waski(this);
            textDataWydruk_Koniec_STR = new ZenteNor.PlusDziennik_infor_o_dok_zrodl_W.Report_Wydruk_Koniec_STR(this);
            textDataWydruk_Naglowek_STR_krot_szeroki = new ZenteNor.PlusDziennik_infor_o_dok_zrodl_W.
                Report_Wydruk_Naglowek_STR_krot_szeroki(this);
            textDataWydruk_Naglowek_STR_krot_waski = new ZenteNor.PlusDziennik_infor_o_dok_zrodl_W.
                Report_Wydruk_Naglowek_STR_krot_waski(this);
            textDataWydruk_Kreska = new ZenteNor.PlusDziennik_infor_o_dok_zrodl_W.Report_Wydruk_Kreska(this);
            // Once ShowDialog returns, the static table source is reset so later users of the
            // table class do not keep this run's working file.
            executionControl.ShowDialog(this);
            RalsaDex.TableROB_DokOper_Dzienik.ResetSource();
        }

        public virtual void Terminate()
        {
            // OnClosed calls Terminate, and Terminate can close the form again through CloseForm.
            // The IsTerminating flag makes the second entry return at once.
            if(executionControl.IsTerminating)
            {
                return;
            }
            executionControl.IsTerminating = true;
            // A row still pending is finalized before shutdown, so its lines and sums are not
            // lost. If it was already finalized, RowFinalize returns at once.
            RowFinalize();
            TaskFinalize();
            if(TaskOpcje_wydruku!=null)
            {
                TaskOpcje_wydruku.Terminate();
            }
            if(TaskPocz_STRONY!=null)
            {
                TaskPocz_STRONY.Terminate();
            }
            if(TaskRekord_Stary!=null)
            {
                TaskRekord_Stary.Terminate();
            }
            if(TaskRekord_Nowy!=null)
            {
                TaskRekord_Nowy.Terminate();
            }
            if(TaskSumuj!=null)
            {
                TaskSumuj.Terminate();
            }
            if(TaskRazem_3!=null)
            {
                TaskRazem_3.Terminate();
            }
            if(TaskRazem_2!=null)
            {
                TaskRazem_2.Terminate();
            }
            if(TaskRazem_1!=null)
            {
                TaskRazem_1.Terminate();
            }
            if(TaskRazem_0!=null)
            {
                TaskRazem_0.Terminate();
            }
            if(ProgPlusiNaglowek_wydruku_WYDRUK!=null)
            {
                ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
            }
            if(ProgPlusCentruj_tekst_PROC!=null)
            {
                ProgPlusCentruj_tekst_PROC.Terminate();
            }
            if(ProgPlusStopka_wydruku_ZENREREX!=null)
            {
                ProgPlusStopka_wydruku_ZENREREX.Terminate();
            }
            if(ProgiTN_decyzja!=null)
            {
                ProgiTN_decyzja.Terminate();
            }
            // The form is marked inactive and its update handlers are removed before the form is
            // closed, so no handler reaches the half-closed form.
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
            // Each data source reference is dropped and its table identity reset, so a later Run
            // builds fresh tables.
            DataSourcetableROB_DokOper_Dzienik = null;
            tableROB_DokOper_Dzienik.ResetIdentity();
            DataSource74tableAMSZakl = null;
            tableAMSZaklLink74.ResetIdentity();
            DataSource80tableAMStanKosz = null;
            tableAMStanKoszLink80.ResetIdentity();
            DataSource88tableAMSlDok = null;
            tableAMSlDokLink88.ResetIdentity();
            textDataWydruk_Naglowek_STR_pelny_szeroki = null;
            textDataWydruk_Naglowek_STR_pelny_waski = null;
            textDataWydruk_Koniec_STR = null;
            textDataWydruk_Naglowek_STR_krot_szeroki = null;
            textDataWydruk_Naglowek_STR_krot_waski = null;
            textDataWydruk_Kreska = null;
        }

        protected override void OnClosed(System.EventArgs e)
        {
            // IsOnClosed is set before Terminate so that CloseForm skips Close on a form that is
            // already closing.
            executionControl.IsOnClosed = true;
            Terminate();
            KMPRuntime.Lang.Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Closes the form of every subtask and subprogram that was created, skipping those still
        /// null. It closes this form only when it is visible and not already in OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            if(TaskOpcje_wydruku!=null)
            {
                TaskOpcje_wydruku.CloseForm();
            }
            if(TaskPocz_STRONY!=null)
            {
                TaskPocz_STRONY.CloseForm();
            }
            if(TaskRekord_Stary!=null)
            {
                TaskRekord_Stary.CloseForm();
            }
            if(TaskRekord_Nowy!=null)
            {
                TaskRekord_Nowy.CloseForm();
            }
            if(TaskSumuj!=null)
            {
                TaskSumuj.CloseForm();
            }
            if(TaskRazem_3!=null)
            {
                TaskRazem_3.CloseForm();
            }
            if(TaskRazem_2!=null)
            {
                TaskRazem_2.CloseForm();
            }
            if(TaskRazem_1!=null)
            {
                TaskRazem_1.CloseForm();
            }
            if(TaskRazem_0!=null)
            {
                TaskRazem_0.CloseForm();
            }
            if(ProgPlusiNaglowek_wydruku_WYDRUK!=null)
            {
                ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
            }
            if(ProgPlusCentruj_tekst_PROC!=null)
            {
                ProgPlusCentruj_tekst_PROC.CloseForm();
            }
            if(ProgPlusStopka_wydruku_ZENREREX!=null)
            {
                ProgPlusStopka_wydruku_ZENREREX.CloseForm();
            }
            if(ProgiTN_decyzja!=null)
            {
                ProgiTN_decyzja.CloseForm();
            }
            if(Visible&&!executionControl.IsOnClosed)
            {
                Close();
            }
        }

        private void Wydruk_Click(object sender, EventArgs e)
        {
            // A click on the form sends focus back to the current control, but only while the
            // execution control is active.
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
            }
        }

        /// <summary>
        /// Loads a row with keys disabled and control binding off, so handlers do not fire on
        /// partly loaded data. It returns true only when the row loaded and the user has not chosen
        /// to abort.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            executionControl.BindControls = false;
            bool v_result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            // The abort answer is read after DataInitialize, so a row loaded just as the user
            // aborts is still rejected.
            bool v_back = parent.parent.v_Czy_nacis_ESC;
            executionControl.BindControls = true;
            if(v_result&&!v_back)
            {
                BindControls();
                executionControl.DisableKeys = false;
                BindControls();
                return true;
            }
            // On failure or abort, keys are enabled again before returning false, so the form does
            // not stay locked.
            executionControl.DisableKeys = false;
            return false;
        }

        #endregion
    }
}
