/*
 * Shows rows of TableDalrafenInwWspolny in a grid, filtered by the parent's variables, and starts
 * child tasks to edit, append, delete, print, change filters or finish. InitDatabase turns those
 * variables into a parameterised query. RowLoadData and DataInitialize copy one source row at a
 * time into the table object, and BindControls paints that row and the filter summary. Keys from
 * WinForms events and button clicks are queued in Keyboard and drained by ProcessKeys, which sends
 * each one to an action, a navigation step or a record operation. Terminate ends child tasks,
 * unsubscribes handlers and closes the form, and a guard makes it run once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.Const;
using ZenteNor.Main_Program;
using RalsaDex;

namespace ZenteNor.Wyniki_inwentaryzacji_mobilnej
{
    /// <summary>
    /// Browse screen over TableDalrafenInwWspolny rows, filtered by the parent's vKod, vZakOld, vZakNew,
    /// vFiltrEdycja and vRoznice. The lifecycle is Run, then InitializeForm, then RowLoadData per
    /// row, then Terminate.
    /// </summary>
    public class Przegladanie : Form
    {
        /// <summary>
        /// Created anew in Run. It holds the mode (select, update, create), focus tracking and the
        /// flags that gate binding, keys and termination. It is null before Run, which is why
        /// BindControls checks it.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Field registry built in RegisterFields. Every table column and the two local flags are
        /// registered into it by name.
        /// </summary>
        public FieldStack reflect;
        /// <summary>
        /// Owner whose filter variables (vKod, vZakOld, vZakNew, vFiltrEdycja, vRoznice, vSort)
        /// drive the query, and whose vKoniec is set by TaskFinalize. The parameterless constructor
        /// leaves it null, but RegisterUpdateHandlers and InitDatabase dereference it, so it must
        /// be set before Run.
        /// </summary>
        [ParentProgram(false, true)] public Wyniki_inwentaryzacji_mobilnej parent;
        /// <summary>
        /// Holds the current row's column values. DataInitialize fills it from the data source and
        /// RowFinalize writes it back with Update or Insert.
        /// </summary>
        public TableDalrafenInwWspolny tableDalrafenInwWspolny = new TableDalrafenInwWspolny();
        /// <summary>
        /// Query result source. Each InitDatabase replaces it and Terminate sets it to null, and
        /// DataInitialize treats null as "no row".
        /// </summary>
        public DataEngine DataSourcetableDalrafenInwWspolny;
        /// <summary>
        /// Backing flag for vSaRekordy. TaskInitialize resets it to false and RowInitialize sets it
        /// to true, so it stays false only when no row was initialised since the task started.
        /// </summary>
        private DataTak_Nie_P data_vSaRekordy = new DataTak_Nie_P();

        /// <summary>
        /// Designer constructor; parent stays null here.
        /// </summary>
        public Przegladanie()
        {
            InitializeComponent();
            RegisterFields();
            TablePrzegladanie.parentTask = this;
        }

        /// <summary>
        /// Runtime constructor used by Provide. Parent is assigned before RegisterFields runs.
        /// </summary>
        public Przegladanie(Wyniki_inwentaryzacji_mobilnej parentControl)
        {
            InitializeComponent();
            parent = parentControl;
            RegisterFields();
            TablePrzegladanie.parentTask = this;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P vSaRekordy
        {
            get { return data_vSaRekordy; }
        }

        /// <summary>
        /// Backing flag for vOdpow, the answer given in TaskFinalize's "no data" prompt and read
        /// there to choose between the filter task and ending.
        /// </summary>
        private DataTak_Nie_P data_vOdpow = new DataTak_Nie_P();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DataTak_Nie_P vOdpow
        {
            get { return data_vOdpow; }
        }

        /// <summary>
        /// Subscribes BindControls to every table column change, the two local flags and the
        /// parent's filter variables, so any of them repaints the form. UnregisterUpdateHandlers
        /// must mirror it exactly. DataInitialize calls the pair around every row load, so a
        /// subscription added here without its removal would stack one more handler per loaded row.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            tableDalrafenInwWspolny.Rok.eventUpdate_Rok += BindControls;
            tableDalrafenInwWspolny.eventUpdate_KodKreskowy += BindControls;
            tableDalrafenInwWspolny.eventUpdate_KodInwMob += BindControls;
            tableDalrafenInwWspolny.ZakOld.eventUpdate_SY_zakladu_Z += BindControls;
            tableDalrafenInwWspolny.ZakNew.eventUpdate_SY_zakladu_Z += BindControls;
            tableDalrafenInwWspolny.Lokalizacja.eventUpdate_SY_zakladu_Z += BindControls;
            tableDalrafenInwWspolny.LokalizacjaOld.eventUpdate_SY_zakladu_Z += BindControls;
            tableDalrafenInwWspolny.KRST.eventUpdate_KRST += BindControls;
            tableDalrafenInwWspolny.NrInw.eventUpdate_S_Indeks += BindControls;
            tableDalrafenInwWspolny.Nazwa.eventUpdate_NZ_asortymentu += BindControls;
            tableDalrafenInwWspolny.eventUpdate_Ilosc += BindControls;
            tableDalrafenInwWspolny.eventUpdate_Uwagi += BindControls;
            tableDalrafenInwWspolny.eventUpdate_WskEdycji += BindControls;
            tableDalrafenInwWspolny.SyMod.eventUpdate_Konto_anal_ += BindControls;
            vSaRekordy.eventUpdate_Tak_Nie_P += BindControls;
            vOdpow.eventUpdate_Tak_Nie_P += BindControls;
            parent.eventUpdate_vFiltrEdycja += BindControls;
            parent.eventUpdate_vKod += BindControls;
            parent.eventUpdate_vZakOld += BindControls;
            parent.eventUpdate_vZakNew += BindControls;
            parent.eventUpdate_vRoznice += BindControls;
        }

        /// <summary>
        /// Removes each subscription added by RegisterUpdateHandlers. DataInitialize relies on it
        /// so that bulk field writes do not call BindControls, and Terminate relies on it to stop
        /// repaints after closing.
        /// </summary>
        private void UnregisterUpdateHandlers()
        {
            tableDalrafenInwWspolny.Rok.eventUpdate_Rok -= BindControls;
            tableDalrafenInwWspolny.eventUpdate_KodKreskowy -= BindControls;
            tableDalrafenInwWspolny.eventUpdate_KodInwMob -= BindControls;
            tableDalrafenInwWspolny.ZakOld.eventUpdate_SY_zakladu_Z -= BindControls;
            tableDalrafenInwWspolny.ZakNew.eventUpdate_SY_zakladu_Z -= BindControls;
            tableDalrafenInwWspolny.Lokalizacja.eventUpdate_SY_zakladu_Z -= BindControls;
            tableDalrafenInwWspolny.LokalizacjaOld.eventUpdate_SY_zakladu_Z -= BindControls;
            tableDalrafenInwWspolny.KRST.eventUpdate_KRST -= BindControls;
            tableDalrafenInwWspolny.NrInw.eventUpdate_S_Indeks -= BindControls;
            tableDalrafenInwWspolny.Nazwa.eventUpdate_NZ_asortymentu -= BindControls;
            tableDalrafenInwWspolny.eventUpdate_Ilosc -= BindControls;
            tableDalrafenInwWspolny.eventUpdate_Uwagi -= BindControls;
            tableDalrafenInwWspolny.eventUpdate_WskEdycji -= BindControls;
            tableDalrafenInwWspolny.SyMod.eventUpdate_Konto_anal_ -= BindControls;
            vSaRekordy.eventUpdate_Tak_Nie_P -= BindControls;
            vOdpow.eventUpdate_Tak_Nie_P -= BindControls;
            parent.eventUpdate_vFiltrEdycja -= BindControls;
            parent.eventUpdate_vKod -= BindControls;
            parent.eventUpdate_vZakOld -= BindControls;
            parent.eventUpdate_vZakNew -= BindControls;
            parent.eventUpdate_vRoznice -= BindControls;
        }

        /// <summary>
        /// Registers each table column and the two local flags into a new FieldStack. Each
        /// constructor calls it once, after InitializeComponent.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableDalrafenInwWspolny.RegisterRok(reflect);
            tableDalrafenInwWspolny.RegisterKodKreskowy(reflect);
            tableDalrafenInwWspolny.RegisterKodInwMob(reflect);
            tableDalrafenInwWspolny.RegisterZakOld(reflect);
            tableDalrafenInwWspolny.RegisterZakNew(reflect);
            tableDalrafenInwWspolny.RegisterLokalizacja(reflect);
            tableDalrafenInwWspolny.RegisterLokalizacjaOld(reflect);
            tableDalrafenInwWspolny.RegisterKRST(reflect);
            tableDalrafenInwWspolny.RegisterNrInw(reflect);
            tableDalrafenInwWspolny.RegisterNazwa(reflect);
            tableDalrafenInwWspolny.RegisterIlosc(reflect);
            tableDalrafenInwWspolny.RegisterUwagi(reflect);
            tableDalrafenInwWspolny.RegisterWskEdycji(reflect);
            tableDalrafenInwWspolny.RegisterSyMod(reflect);
            data_vSaRekordy.Register(reflect, "vSaRekordy");
            data_vOdpow.Register(reflect, "vOdpow");
        }

        /// <summary>
        /// Clears change tracking on both flags and the table, so IsDirty reports only edits made
        /// after the row was loaded.
        /// </summary>
        private void ResetDirty()
        {
            vSaRekordy.isDirty_Tak_Nie_P = false;
            vOdpow.isDirty_Tak_Nie_P = false;
            tableDalrafenInwWspolny.ResetDirty();
        }

        /// <summary>
        /// True if either local flag or any table column changed since ResetDirty. RowLoadData and
        /// Terminate use it to decide whether RowFinalize must save the current row first.
        /// </summary>
        private bool IsDirty()
        {
            bool isDirty = false;
            isDirty = isDirty || vSaRekordy.isDirty_Tak_Nie_P;
            isDirty = isDirty || vOdpow.isDirty_Tak_Nie_P;
            isDirty = isDirty || tableDalrafenInwWspolny.IsDirty();
            return isDirty;
        }

        /// <summary>
        /// Factory the parent uses to build this task bound to parentControl.
        /// </summary>
        public static Przegladanie Provide(Wyniki_inwentaryzacji_mobilnej parentControl)
        {
            return new Przegladanie(parentControl);
        }

        /// <summary>
        /// Resets both flags with binding off, so the writes do not repaint through their update
        /// events before the form is set up.
        /// </summary>
        private void TaskInitialize()
        {
            executionControl.BindControls = false;
            vSaRekordy.Tak_Nie_P = false;
            vOdpow.Tak_Nie_P = false;
            executionControl.BindControls = true;
        }

        /// <summary>
        /// Does its work once while the task is active, because IsActive is cleared at the end. If
        /// no row was initialised, it asks whether to change filters, passing the current vOdpow as
        /// the preset answer. A yes runs Ustaw_filtry and a no sets parent.vKoniec. Example: an
        /// empty result and a "no" answer leave vOdpow false, so parent.vKoniec becomes true.
        /// </summary>
        public virtual void TaskFinalize()
        {
            if (!executionControl.IsActive)
                return;
            if (!vSaRekordy.Tak_Nie_P)
            {
                ProgiTN_decyzja = ClassRepository.Repository.Provide<AllPrograms.IiTN_decyzja>(this);
                ProgiTN_decyzja.Run("Przy zadanych filtrach - brak danych. Zmieniasz ustawienie filtrów?",
                    vOdpow.Tak_Nie_P);
                // The dialog's answer replaces vOdpow; both the filter branch and the vKoniec
                // check below read it.
                vOdpow.Tak_Nie_P = ProgiTN_decyzja.Odpowiedz;
                ProcessKeys(true);
                if (vOdpow.Tak_Nie_P)
                {
                    // Any earlier filter task is ended before a new one starts.
                    if (TaskUstaw_filtry != null)
                        TaskUstaw_filtry.Terminate();
                    TaskUstaw_filtry = Ustaw_filtry.Provide(this);
                    TaskUstaw_filtry.Run();
                    ProcessKeys(true);
                }

                // Also reached after Ustaw_filtry ran. vOdpow is still true in that case, so
                // vKoniec is left unchanged.
                if (!vOdpow.Tak_Nie_P)
                    parent.vKoniec.Tak_Nie_P = true;
            }

            executionControl.IsActive = false;
        }

        /// <summary>
        /// Controls created in InitializeComponent. BindControls fills the EditEmpty_Name editors
        /// from the parent's filter values.
        /// </summary>
        public WideLabel LabelFiltry;
        /// <summary>
        /// Grid that shows the rows; each constructor hands it this form as parentTask.
        /// </summary>
        private PrzegladanieTable TablePrzegladanie;
        public WideLabel LabelKod;
        public TextEditor EditEmpty_Name;
        public WideLabel Labelpuste_wszystkie;
        public WideLabel LabelSpisany;
        public TextEditor EditEmpty_Name_1;
        public WideLabel LabelZaklad;
        public NumberEditor EditEmpty_Name_2;
        public WideLabel Label_0_wszystkie;
        public WideLabel LabelPokaz_tylko_pozycje_z_roznicami;
        public TextEditor EditEmpty_Name_3;
        public WideLabel LabelZ_d_wczytany;
        public NumberEditor EditEmpty_Name_4;
        public WideLabel Label_0_wszystkie_1;
        public WideButton ButtonZmien_filtry_i_uporzadkowanie;
        public WideButton ButtonEdytuj;
        public WideButton ButtonDrukuj;
        public WideButton ButtonUsun;
        public WideButton ButtonDopisz;
        public WideButton ButtonKoniec;
        /// <summary>
        /// Yes/no prompt task used by TaskFinalize. Terminate ends it and CloseForm closes it along
        /// with the other child tasks.
        /// </summary>
        public AllPrograms.IiTN_decyzja ProgiTN_decyzja;

        /// <summary>
        /// RowLoadData calls this for each loaded row. It clears FinalizeRecord so RowFinalize can
        /// save this row once, hides recordInitControl, marks that at least one row exists, and
        /// drains queued keys.
        /// </summary>
        public virtual void RowInitialize()
        {
            executionControl.FinalizeRecord = false;
            recordInitControl.Visible = false;
            vSaRekordy.Tak_Nie_P = true;
            ProcessKeys(true);
        }

        /// <summary>
        /// Saves the current row at most once per RowInitialize; FinalizeRecord is the guard.
        /// Update mode writes with Update. Create mode inserts, and when RestoreCurrentMode then
        /// returns true, the query is rebuilt and the grid refreshed.
        /// </summary>
        public virtual void RowFinalize()
        {
            if (executionControl.FinalizeRecord)
                return;
            // Set before ProcessKeys, so any path that reaches RowFinalize again during this save
            // returns at the guard above.
            executionControl.FinalizeRecord = true;
            ProcessKeys(true);
            if (executionControl.IsUpdateMode)
                tableDalrafenInwWspolny.Update();
            if (executionControl.IsCreateMode)
            {
                tableDalrafenInwWspolny.Insert();
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TablePrzegladanie.ViewRefresh();
                }
            }
        }

        /// <summary>
        /// Child tasks started by the user actions. Terminate ends each one that is not null, and
        /// CloseForm closes it.
        /// </summary>
        public Ustaw_koniec TaskUstaw_koniec;
        public Ustaw_filtry TaskUstaw_filtry;
        public Drukuj TaskDrukuj;
        public Edycja TaskEdycja;
        public Dopisz TaskDopisz;
        public Usun TaskUsun;

        /// <summary>
        /// User action 18 (Dopisz button). Ends any running Dopisz task, then starts a new one with
        /// the current row's Rok.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_18()
        {
            if (TaskDopisz != null)
                TaskDopisz.Terminate();
            TaskDopisz = Dopisz.Provide(this);
            TaskDopisz.Run(tableDalrafenInwWspolny.Rok.Rok);
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// User action 17 (Usun button, which BindControls keeps hidden). Starts Usun with the
        /// current row's Rok, KodInwMob, KRST, NrInw, KodKreskowy and ZakOld.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_17()
        {
            TaskUsun = Usun.Provide(this);
            TaskUsun.Run(tableDalrafenInwWspolny.Rok.Rok, tableDalrafenInwWspolny.KodInwMob, tableDalrafenInwWspolny.KRST.KRST,
                tableDalrafenInwWspolny.NrInw.S_Indeks, tableDalrafenInwWspolny.KodKreskowy, tableDalrafenInwWspolny.ZakOld.SY_zakladu_Z);
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// User action 15 (Edytuj button). Ends any running Edycja task and starts a new one with
        /// the current row's Rok, KodInwMob, KRST, NrInw and KodKreskowy.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_15()
        {
            if (TaskEdycja != null)
                TaskEdycja.Terminate();
            TaskEdycja = Edycja.Provide(this);
            TaskEdycja.Run(tableDalrafenInwWspolny.Rok.Rok, tableDalrafenInwWspolny.KodInwMob, tableDalrafenInwWspolny.KRST.KRST,
                tableDalrafenInwWspolny.NrInw.S_Indeks, tableDalrafenInwWspolny.KodKreskowy);
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// User action 16 (Drukuj button). Starts Drukuj with no arguments.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_16()
        {
            TaskDrukuj = Drukuj.Provide(this);
            TaskDrukuj.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// User action 12 (filter button). Ends any running Ustaw_filtry and starts it again;
        /// TaskFinalize also launches this task when no rows are found.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_12()
        {
            if (TaskUstaw_filtry != null)
                TaskUstaw_filtry.Terminate();
            TaskUstaw_filtry = Ustaw_filtry.Provide(this);
            TaskUstaw_filtry.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// User action 11 (Koniec button). Starts Ustaw_koniec.
        /// </summary>
        public virtual void EventCustomActivationUser_Action_11()
        {
            TaskUstaw_koniec = Ustaw_koniec.Provide(this);
            TaskUstaw_koniec.Run();
            ProcessKeys(true);
            ProcessKeys(true);
        }

        /// <summary>
        /// Rebuilds the data source from the parent's current filters. It runs at start, on Cancel,
        /// on ViewRefresh and after an insert, and the source is only replaced here, so filter
        /// changes apply from the next of these calls.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableDalrafenInwWspolny.SetFields(
                "Rok,KodKreskowy,KodInwMob,ZakOld,ZakNew,Lokalizacja,LokalizacjaOld,KRST,NrInw,Nazwa,Ilosc,Uwagi,WskEdycji,SyMod");
            tableDalrafenInwWspolny.CreateTable();
            // Each bound pair below becomes an exact match when its filter is set. A vRoznice of
            // 'N' keeps every row. 'T' keeps rows where ZakOld differs from ZakNew, or where
            // LokalizacjaOld is positive and differs from Lokalizacja. Any other value matches no
            // row.
            tableDalrafenInwWspolny.SetWhereFilter(
                "((@KodInwMobMinOption = 1) OR ((KodInwMob >= @KodInwMobMin))) AND ((@KodInwMobMaxOption = 1) OR ((KodInwMob <= @KodInwMobMax))) AND (ZakOld >= @ZakOldMin) AND (ZakOld <= @ZakOldMax) AND (ZakNew >= @ZakNewMin) AND (ZakNew <= @ZakNewMax) AND (Ilosc >= @IloscMin) AND (Ilosc <= @IloscMax) AND ((@parent_vRoznice = 'N') OR ((@parent_vRoznice = 'T') AND ((ZakOld <> ZakNew) OR ((LokalizacjaOld > 0) AND (LokalizacjaOld <> Lokalizacja)))))");
            // A custom sort held by ExecutionControl takes precedence over the parent's vSort key.
            tableDalrafenInwWspolny.SetOrder(executionControl.IsCustomSort
                ? executionControl.CustomSort
                : tableDalrafenInwWspolny.GetKey(parent.vSort, true));
            DataSourcetableDalrafenInwWspolny = tableDalrafenInwWspolny.GetSource();
            // When GetSource returns null, no parameters are bound and DataInitialize later
            // reports every row as missing.
            if (DataSourcetableDalrafenInwWspolny != null)
            {
                // A blank or whitespace vKod gives the range "000".."zzz". Any other value is used
                // as both bounds, so only that exact code matches. Example: vKod "AB1" gives min =
                // max = "AB1", each passed through PrepareKodInwMob.
                DataSourcetableDalrafenInwWspolny.AddOption("KodInwMobMin",
                    tableDalrafenInwWspolny.PrepareKodInwMob(
                        Strings.SLength(Strings.STrim(parent.vKod)) == 0 ? "000" : parent.vKod));
                DataSourcetableDalrafenInwWspolny.AddOption("KodInwMobMax",
                    tableDalrafenInwWspolny.PrepareKodInwMob(
                        Strings.SLength(Strings.STrim(parent.vKod)) == 0 ? "zzz" : parent.vKod));
                // 0 means all. A vZakOld of 0 gives 0..999, while a vZakOld of 12 gives 12..12.
                // vZakNew below follows the same rule.
                DataSourcetableDalrafenInwWspolny.AddQuery("ZakOldMin",
                    tableDalrafenInwWspolny.PrepareZakOld(parent.vZakOld == 0 ? 0 : parent.vZakOld));
                DataSourcetableDalrafenInwWspolny.AddQuery("ZakOldMax",
                    tableDalrafenInwWspolny.PrepareZakOld(parent.vZakOld == 0 ? 999 : parent.vZakOld));
                DataSourcetableDalrafenInwWspolny.AddQuery("ZakNewMin",
                    tableDalrafenInwWspolny.PrepareZakNew(parent.vZakNew == 0 ? 0 : parent.vZakNew));
                DataSourcetableDalrafenInwWspolny.AddQuery("ZakNewMax",
                    tableDalrafenInwWspolny.PrepareZakNew(parent.vZakNew == 0 ? 999 : parent.vZakNew));
                // vFiltrEdycja maps to an Ilosc range. "T" gives 1..999999, "N" gives 0..0, and
                // any other value, such as "W", gives 0..999999.
                DataSourcetableDalrafenInwWspolny.AddQuery("IloscMin",
                    tableDalrafenInwWspolny.PrepareIlosc(Strings.StrEquals(parent.vFiltrEdycja, "T") ? 1 : 0));
                DataSourcetableDalrafenInwWspolny.AddQuery("IloscMax",
                    tableDalrafenInwWspolny.PrepareIlosc(Strings.StrEquals(parent.vFiltrEdycja, "N") ? 0 : 999999));
                // Bound as a plain value rather than a range; the WHERE clause compares it with
                // 'N' and 'T'.
                DataSourcetableDalrafenInwWspolny.Add("parent_vRoznice", parent.vRoznice);
                DataSourcetableDalrafenInwWspolny.InitSource();
            }
        }

        /// <summary>
        /// Entry point. Builds a fresh ExecutionControl and wires PerformGUI as the focus flow,
        /// InitializeForm as setup and Terminate as teardown. It then subscribes the update
        /// handlers, which needs parent, and shows the form.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            executionControl.Flow = PerformGUI;
            executionControl.FormInitMethod = InitializeForm;
            executionControl.TerminateMethod = Terminate;
            RegisterUpdateHandlers();
            executionControl.ShowDialog(this);
        }
        
        /// <summary>
        /// Runs once, guarded by IsTerminating, because it is reached from OnClosed, key events and
        /// InitializeForm, and its own CloseForm leads back to OnClosed. A pending edit is saved,
        /// and TaskFinalize may prompt, before child tasks end. Handlers are removed before
        /// CloseForm, and the source and identity are cleared last.
        /// </summary>
        public virtual void Terminate()
        {
            if (executionControl.IsTerminating)
                return;
            executionControl.IsTerminating = true;
            if (executionControl.IsEditing && IsDirty())
                RowFinalize();
            TaskFinalize();
            if (TaskUstaw_koniec != null)
                TaskUstaw_koniec.Terminate();
            if (TaskUstaw_filtry != null)
                TaskUstaw_filtry.Terminate();
            if (TaskDrukuj != null)
                TaskDrukuj.Terminate();
            if (TaskEdycja != null)
                TaskEdycja.Terminate();
            if (TaskDopisz != null)
                TaskDopisz.Terminate();
            if (TaskUsun != null)
                TaskUsun.Terminate();
            if (ProgiTN_decyzja != null)
                ProgiTN_decyzja.Terminate();
            // The grid's own subscriptions are removed as well as this form's.
            TablePrzegladanie.UnregisterUpdateHandlers();
            executionControl.IsActive = false;
            UnregisterUpdateHandlers();
            CloseForm();
            DataSourcetableDalrafenInwWspolny = null;
            tableDalrafenInwWspolny.ResetIdentity();
        }

        /// <summary>
        /// IsOnClosed is set first, so CloseForm (called from Terminate) skips Close on a form that
        /// is already closing. Focus then returns to the parent.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            executionControl.IsOnClosed = true;
            Terminate();
            Runtime.FocusParent(this);
            base.OnClosed(e);
        }

        /// <summary>
        /// Closes each child task's form, then closes this one unless it is hidden or the close
        /// already came from OnClosed.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskUstaw_koniec != null)
                TaskUstaw_koniec.CloseForm();
            if (TaskUstaw_filtry != null)
                TaskUstaw_filtry.CloseForm();
            if (TaskDrukuj != null)
                TaskDrukuj.CloseForm();
            if (TaskEdycja != null)
                TaskEdycja.CloseForm();
            if (TaskDopisz != null)
                TaskDopisz.CloseForm();
            if (TaskUsun != null)
                TaskUsun.CloseForm();
            if (ProgiTN_decyzja != null)
                ProgiTN_decyzja.CloseForm();
            if (Visible && !executionControl.IsOnClosed)
                Close();
        }

        /// <summary>
        /// Clicking the form background while it is active puts focus back on the control
        /// ExecutionControl tracks as current.
        /// </summary>
        private void Przegladanie_Click(object sender, EventArgs e)
        {
            if (executionControl.IsActive)
            {
                executionControl.FocusCurrent();
                return;
            }
        }

        /// <summary>
        /// Loads row RowNumber into the table object for the grid, saving any unsaved edit of the
        /// previous row first. In create mode, a row other than 0 rebuilds the query and returns
        /// true when RestoreCurrentMode returns true. Otherwise it returns true after binding and
        /// RowInitialize, or false when the row does not exist.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            // CurrentDataRow of -1 means no row has been loaded yet, so there is nothing to save.
            if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
            {
                RowFinalize();
            }

            if (executionControl.IsCreateMode && RowNumber != 0)
                if (executionControl.RestoreCurrentMode())
                {
                    InitDatabase();
                    TablePrzegladanie.ViewRefresh();
                    return true;
                }

            // Binding stays off while the fields are filled, so half-loaded values are not
            // painted.
            executionControl.BindControls = false;
            bool default_OK = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            // Always false, so only default_OK decides the branch.
            bool saveDefault = false;
            executionControl.BindControls = true;
            if (default_OK && !saveDefault)
            {
                BindControls();
                // Dirty flags are cleared after the row's own values are in place, so only later
                // edits count.
                ResetDirty();
                executionControl.DisableKeys = false;
                RowInitialize();
                BindControls();
                return true;
            }
            else
            {
                // No row was loaded: flags are cleared and keys re-enabled, but RowInitialize is
                // skipped, so vSaRekordy keeps its value.
                ResetDirty();
                executionControl.DisableKeys = false;
            }

            return false;
        }

        /// <summary>
        /// Fills the table object for RowNumber with update handlers detached, and re-attaches them
        /// on every return path. Create mode with row 0 means a new blank record: text columns get
        /// "", numbers 0 and WskEdycji false. Otherwise each column is read from the source row,
        /// and a missing source or row returns false.
        /// </summary>
        public virtual bool DataInitialize(int RowNumber)
        {
            UnregisterUpdateHandlers();
            if (executionControl.IsCreateMode && RowNumber == 0)
            {
                tableDalrafenInwWspolny.ResetIdentity();
                tableDalrafenInwWspolny.Rok.Rok = 0;
                tableDalrafenInwWspolny.KodKreskowy = "";
                tableDalrafenInwWspolny.KodInwMob = "";
                tableDalrafenInwWspolny.ZakOld.SY_zakladu_Z = 0;
                tableDalrafenInwWspolny.ZakNew.SY_zakladu_Z = 0;
                tableDalrafenInwWspolny.Lokalizacja.SY_zakladu_Z = 0;
                tableDalrafenInwWspolny.LokalizacjaOld.SY_zakladu_Z = 0;
                tableDalrafenInwWspolny.KRST.KRST = 0;
                tableDalrafenInwWspolny.NrInw.S_Indeks = "";
                tableDalrafenInwWspolny.Nazwa.NZ_asortymentu = "";
                tableDalrafenInwWspolny.Ilosc = 0;
                tableDalrafenInwWspolny.Uwagi = "";
                tableDalrafenInwWspolny.WskEdycji = false;
                tableDalrafenInwWspolny.SyMod.Konto_anal_ = 0;
            }
            else
            {
                // Identity is reset before the checks, so a failed load leaves no identity from
                // the previous row.
                tableDalrafenInwWspolny.ResetIdentity();
                if (DataSourcetableDalrafenInwWspolny == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }

                if (!DataSourcetableDalrafenInwWspolny.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }

                DataRowView currentRow = DataSourcetableDalrafenInwWspolny.ReadRow(RowNumber);
                // Identity is read first, then each column in the same order as SetFields.
                tableDalrafenInwWspolny.ReadIdentity(currentRow);
                tableDalrafenInwWspolny.ReadRok(currentRow);
                tableDalrafenInwWspolny.ReadKodKreskowy(currentRow);
                tableDalrafenInwWspolny.ReadKodInwMob(currentRow);
                tableDalrafenInwWspolny.ReadZakOld(currentRow);
                tableDalrafenInwWspolny.ReadZakNew(currentRow);
                tableDalrafenInwWspolny.ReadLokalizacja(currentRow);
                tableDalrafenInwWspolny.ReadLokalizacjaOld(currentRow);
                tableDalrafenInwWspolny.ReadKRST(currentRow);
                tableDalrafenInwWspolny.ReadNrInw(currentRow);
                tableDalrafenInwWspolny.ReadNazwa(currentRow);
                tableDalrafenInwWspolny.ReadIlosc(currentRow);
                tableDalrafenInwWspolny.ReadUwagi(currentRow);
                tableDalrafenInwWspolny.ReadWskEdycji(currentRow);
                tableDalrafenInwWspolny.ReadSyMod(currentRow);
            }

            RegisterUpdateHandlers();
            return true;
        }

        /// <summary>
        /// Takes one key from the Keyboard buffer per call and recurses at the end until the buffer
        /// is empty or keys are refused. Ustaw_koniec, Drukuj, Usun and the prompt see keys first.
        /// Each branch below sets pressedKey to null so later checks skip it. A leftover key goes
        /// to the main program, then the global handler. It returns true only when NextField moves
        /// to the next row.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            try
            {
                if (TaskUstaw_koniec != null)
                    TaskUstaw_koniec.ProcessKeys(sendKeyBack);
                if (TaskDrukuj != null)
                    TaskDrukuj.ProcessKeys(sendKeyBack);
                if (TaskUsun != null)
                    TaskUsun.ProcessKeys(sendKeyBack);
                if (ProgiTN_decyzja != null)
                    ProgiTN_decyzja.ProcessKeys(sendKeyBack);
                // Refused keys are cleared from the buffer rather than left queued.
                if (!executionControl.CanAcceptKeys(this, recordInitControl))
                {
                    Keyboard.KeyClear();
                    return false;
                }

                // DisableKeys stays true while this key is handled; the finally block clears it
                // even when an action throws.
                executionControl.DisableKeys = true;
                // Peeking first lets an empty buffer return without consuming anything.
                string pressedKey = Keyboard.PeekKeyBuffer();
                if (String.IsNullOrEmpty(pressedKey))
                    return false;
                pressedKey = Keyboard.PoolKeyBuffer();
                if (Keyboard.IsEventKey(pressedKey, EventDefs.EventUserAction18))
                {
                    EventCustomActivationUser_Action_18();
                    pressedKey = null;
                }

                if (Keyboard.IsEventKey(pressedKey, EventDefs.EventUserAction17))
                {
                    EventCustomActivationUser_Action_17();
                    pressedKey = null;
                }

                if (Keyboard.IsEventKey(pressedKey, EventDefs.EventUserAction15))
                {
                    EventCustomActivationUser_Action_15();
                    pressedKey = null;
                }

                if (Keyboard.IsEventKey(pressedKey, EventDefs.EventUserAction16))
                {
                    EventCustomActivationUser_Action_16();
                    pressedKey = null;
                }

                if (Keyboard.IsEventKey(pressedKey, EventDefs.EventUserAction12))
                {
                    EventCustomActivationUser_Action_12();
                    pressedKey = null;
                }

                if (Keyboard.IsEventKey(pressedKey, EventDefs.EventUserAction11))
                {
                    EventCustomActivationUser_Action_11();
                    pressedKey = null;
                }

                // The main program's handler sees only keys this form's actions did not take.
                if (Main_Program.Main_Program.This.ProcessKeys(pressedKey, this))
                    pressedKey = null;
                if (Keyboard.IsEventKey(pressedKey, EventDefs.EventClose))
                {
                    Terminate();
                    pressedKey = null;
                }

                // Cancel rebuilds the query and refreshes the grid, and ends the task when
                // ViewRefresh returns false.
                if (Keyboard.IsEventKey(pressedKey, EventDefs.EventCancel))
                {
                    InitDatabase();
                    if (!TablePrzegladanie.ViewRefresh())
                        Terminate();
                    pressedKey = null;
                }

                if (Keyboard.IsEventKey(pressedKey, EventDefs.EventExit))
                {
                    Terminate();
                    pressedKey = null;
                }

                if (Keyboard.IsEventKey(pressedKey, EventDefs.EventNextRow))
                {
                    TablePrzegladanie.NextRow();
                    pressedKey = null;
                }

                if (Keyboard.IsEventKey(pressedKey, EventDefs.EventNextScreen))
                {
                    TablePrzegladanie.NextScreen();
                    pressedKey = null;
                }

                if (Keyboard.IsEventKey(pressedKey, EventDefs.EventEndTable))
                {
                    TablePrzegladanie.LastRow();
                    pressedKey = null;
                }

                if (Keyboard.IsEventKey(pressedKey, EventDefs.EventPreviousRow))
                {
                    TablePrzegladanie.PreviousRow();
                    pressedKey = null;
                }

                if (Keyboard.IsEventKey(pressedKey, EventDefs.EventPreviousScreen))
                {
                    TablePrzegladanie.PreviousScreen();
                    pressedKey = null;
                }

                if (Keyboard.IsEventKey(pressedKey, EventDefs.EventBeginTable))
                {
                    TablePrzegladanie.FirstRow();
                    pressedKey = null;
                }

                if (Keyboard.IsEventKey(pressedKey, EventDefs.EventLocateaRecord))
                {
                    // A successful search queues a ViewRefresh key and runs Runtime.ProcessKeys,
                    // so the grid is refreshed through the ViewRefresh branch below.
                    if (executionControl.SearchRecord())
                    {
                        Keyboard.KeyPut(EventDefs.EventViewRefresh);
                        Runtime.ProcessKeys();
                    }

                    pressedKey = null;
                }

                if (Keyboard.IsEventKey(pressedKey, EventDefs.EventLocateNext))
                {
                    if (executionControl.SearchNextRecord())
                    {
                        Keyboard.KeyPut(EventDefs.EventViewRefresh);
                        Runtime.ProcessKeys();
                    }

                    pressedKey = null;
                }

                if (Keyboard.IsEventKey(pressedKey, EventDefs.EventDeleteLine))
                {
                    // Deletes only in update mode and after the user confirms; the grid is then
                    // refreshed the same way.
                    if (executionControl.IsUpdateMode && UserMessages.AskDelete())
                    {
                        tableDalrafenInwWspolny.Delete();
                        Keyboard.KeyPut(EventDefs.EventViewRefresh);
                        Runtime.ProcessKeys();
                    }

                    pressedKey = null;
                }

                if (Keyboard.IsEventKey(pressedKey, EventDefs.EventViewRefresh))
                {
                    InitDatabase();
                    if (!TablePrzegladanie.ViewRefresh())
                        Terminate();
                    pressedKey = null;
                }

                // If the active control does not take the key itself, focus moves back with
                // Shift+Tab.
                if (Keyboard.IsEventKey(pressedKey, EventDefs.EventPreviousField))
                {
                    if (!Keyboard.AcceptsKey(pressedKey, ActiveControl))
                        Keyboard.SendShiftTabKey();
                    pressedKey = null;
                }

                // If the active control does not take the key, the grid advances one row and true
                // is returned, ending this call without the trailing recursive drain.
                if (Keyboard.IsEventKey(pressedKey, EventDefs.EventNextField))
                {
                    if (!Keyboard.AcceptsKey(pressedKey, ActiveControl))
                    {
                        TablePrzegladanie.NextRow();
                        return true;
                    }

                    pressedKey = null;
                }

                // Ignored when already in create mode. Otherwise it switches to temporary insert,
                // appends a blank row to the source, moves to the first row and refreshes.
                if (Keyboard.IsEventKey(pressedKey, EventDefs.EventCreateRecords))
                {
                    if (!executionControl.IsCreateMode)
                    {
                        executionControl.SwitchToTemporaryInsert();
                        DataSourcetableDalrafenInwWspolny.CreateNewRow();
                        TablePrzegladanie.FirstRow();
                        TablePrzegladanie.ViewRefresh();
                        BindControls();
                    }

                    pressedKey = null;
                }

                // Mode switches and sorts all end by queuing ViewRefresh, so the query is rebuilt
                // for the new mode or order.
                if (Keyboard.IsEventKey(pressedKey, EventDefs.EventModifyRecords))
                {
                    executionControl.SwitchToUpdate();
                    BindControls();
                    Keyboard.KeyPut(EventDefs.EventViewRefresh);
                    Runtime.ProcessKeys();
                    pressedKey = null;
                }

                if (Keyboard.IsEventKey(pressedKey, EventDefs.EventQueryRecords))
                {
                    executionControl.SwitchToSelect();
                    BindControls();
                    Keyboard.KeyPut(EventDefs.EventViewRefresh);
                    Runtime.ProcessKeys();
                    pressedKey = null;
                }

                // Offers every structure index from 0 to 13 exactly once as a sort column, in the
                // order 0,1,2,7,8,12,13,3,4,5,6,9,10,11, then calls SortByCols on the table.
                if (Keyboard.IsEventKey(pressedKey, EventDefs.EventSortRecords))
                {
                    List<SqlColumn> tableDalrafenInwWspolnyStructure = tableDalrafenInwWspolny.GetStructure();
                    executionControl.ResetSortColumns();
                    executionControl.AddSortColumn(tableDalrafenInwWspolnyStructure[0]);
                    executionControl.AddSortColumn(tableDalrafenInwWspolnyStructure[1]);
                    executionControl.AddSortColumn(tableDalrafenInwWspolnyStructure[2]);
                    executionControl.AddSortColumn(tableDalrafenInwWspolnyStructure[7]);
                    executionControl.AddSortColumn(tableDalrafenInwWspolnyStructure[8]);
                    executionControl.AddSortColumn(tableDalrafenInwWspolnyStructure[12]);
                    executionControl.AddSortColumn(tableDalrafenInwWspolnyStructure[13]);
                    executionControl.AddSortColumn(tableDalrafenInwWspolnyStructure[3]);
                    executionControl.AddSortColumn(tableDalrafenInwWspolnyStructure[4]);
                    executionControl.AddSortColumn(tableDalrafenInwWspolnyStructure[5]);
                    executionControl.AddSortColumn(tableDalrafenInwWspolnyStructure[6]);
                    executionControl.AddSortColumn(tableDalrafenInwWspolnyStructure[9]);
                    executionControl.AddSortColumn(tableDalrafenInwWspolnyStructure[10]);
                    executionControl.AddSortColumn(tableDalrafenInwWspolnyStructure[11]);
                    executionControl.SortByCols(tableDalrafenInwWspolny);
                    BindControls();
                    Keyboard.KeyPut(EventDefs.EventViewRefresh);
                    Runtime.ProcessKeys();
                    pressedKey = null;
                }

                // Sorting by index also ends with a queued refresh.
                if (Keyboard.IsEventKey(pressedKey, EventDefs.EventViewbyKey))
                {
                    executionControl.SortByIndex(tableDalrafenInwWspolny);
                    BindControls();
                    Keyboard.KeyPut(EventDefs.EventViewRefresh);
                    Runtime.ProcessKeys();
                    pressedKey = null;
                }

                // The global handler may consume the key. A key still left is re-sent only when
                // sendKeyBack is true, so calls from ProcessCmdKey and KeyDown, which pass false,
                // never echo it.
                pressedKey = GlobalEventHandler.HandleGlobalEvents(pressedKey);
                if (sendKeyBack && pressedKey != null)
                    Keyboard.SendKeys(pressedKey);
            }
            finally
            {
                executionControl.DisableKeys = false;
            }

            // Reached only after a key was taken from the buffer; the recursion handles the next
            // queued key.
            ProcessKeys(sendKeyBack);
            return false;
        }
        
        /// <summary>
        /// Form setup run by ExecutionControl. It resets the flags and builds the query. An empty
        /// result gets one blank row in temporary insert mode. The grid is then loaded, and if
        /// initializing or fetching fails, the task ends after the first flow step and bind.
        /// </summary>
        private void InitializeForm()
        {
            TaskInitialize();
            bool Default_ok = true;
            InitDatabase();
            if (DataSourcetableDalrafenInwWspolny.RowCount() == 0)
            {
                DataSourcetableDalrafenInwWspolny.CreateNewRow();
                executionControl.SwitchToTemporaryInsert();
            }

            TablePrzegladanie.LoadData();
            // && short-circuits, so a failed InitializeTable skips FetchData.
            Default_ok = Default_ok && TablePrzegladanie.InitializeTable(true);
            Default_ok = Default_ok && TablePrzegladanie.FetchData();

            executionControl.ExecuteFlow(this, null, ActiveControl);
            BindControls();
            if (!Default_ok)
                Terminate();
        }

        private void Przegladanie_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Focus flow callback. When focus reaches recordFinalizeControl, a lone row in create mode
        /// is saved and focus wraps to the next control. Example: tabIndex 19 in create mode with
        /// RowCount 1 calls RowFinalize. The inner PerformGUI(0, ...) does nothing, since 0 is not
        /// 19, and any other tabIndex returns true at once.
        /// </summary>
        public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
        {
            if (tabIndex == recordFinalizeControl.TabIndex)
            {
                if (executionControl.IsCreateMode && DataSourcetableDalrafenInwWspolny.RowCount() == 1)
                    RowFinalize();
                PerformGUI(0, true, true);
                SelectNextControl(this, true, true, true, true);
            }

            return true;
        }

        /// <summary>
        /// Cursor park controls placed at -500,-500. RowInitialize hides recordInitControl and
        /// CanAcceptKeys receives it. PerformGUI compares against recordFinalizeControl's tab index
        /// to trigger the save.
        /// </summary>
        public CursorParkControl recordInitControl;
        public CursorParkControl recordFinalizeControl;

        /// <summary>
        /// Queues the key and drains the buffer without resending unhandled keys.
        /// </summary>
        private void Przegladanie_KeyDown(object sender, KeyEventArgs e)
        {
            Keyboard.KeyPut(e.KeyData);
            ProcessKeys(false);
        }
        
        /// <summary>
        /// Event-handler form of BindControls, subscribed to every field and filter update event.
        /// </summary>
        public virtual void BindControls(object sender, EventArgs e)
        {
            BindControls();
        }
        
        /// <summary>
        /// Paints the selected grid row and the filter summary. It does nothing before Run or while
        /// binding is off. Each row editor is read-only in select mode, and the SetTextIfDifferent
        /// and SetValueIfDifferent calls only write values that changed.
        /// </summary>
        private void BindControls()
        {
            if (executionControl == null || !executionControl.BindControls)
                return;
            ControlBox = false;
            if (TablePrzegladanie.SelectedRow != null)
            {
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_KodInwMob.ReadOnly =
                    executionControl.IsSelectMode;
                string default_SY_EdittableDalrafenInwWspolny_KodInwMob_Text =
                    tableDalrafenInwWspolny.KodInwMob;
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_KodInwMob.SetTextIfDifferent(
                    default_SY_EdittableDalrafenInwWspolny_KodInwMob_Text);
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.ReadOnly =
                    executionControl.IsSelectMode;
                decimal default_SY_EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z_Value =
                    tableDalrafenInwWspolny.ZakOld.SY_zakladu_Z;
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z.SetValueIfDifferent(
                    default_SY_EdittableDalrafenInwWspolny_ZakOld_SY_zakladu_Z_Value);
                // ZakNew gets color index 94 when it differs from ZakOld, and 1 otherwise.
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.ForeColor =
                    AppConstants.ForeColor(tableDalrafenInwWspolny.ZakOld.SY_zakladu_Z ==
                                           tableDalrafenInwWspolny.ZakNew.SY_zakladu_Z
                        ? 1
                        : 94);
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.BackColor =
                    AppConstants.BackColor(tableDalrafenInwWspolny.ZakOld.SY_zakladu_Z ==
                                           tableDalrafenInwWspolny.ZakNew.SY_zakladu_Z
                        ? 1
                        : 94);
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.ReadOnly =
                    executionControl.IsSelectMode;
                decimal default_EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z_Value =
                    tableDalrafenInwWspolny.ZakNew.SY_zakladu_Z;
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z.SetValueIfDifferent(
                    default_EdittableDalrafenInwWspolny_ZakNew_SY_zakladu_Z_Value);
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z.ReadOnly =
                    executionControl.IsSelectMode;
                decimal default_SY_EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z_Value =
                    tableDalrafenInwWspolny.LokalizacjaOld.SY_zakladu_Z;
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z.SetValueIfDifferent(
                    default_SY_EdittableDalrafenInwWspolny_LokalizacjaOld_SY_zakladu_Z_Value);
                // Lokalizacja is shown only when LokalizacjaOld is positive, and gets color 94
                // when it then differs: the same test the vRoznice 'T' filter uses. Example:
                // LokalizacjaOld 5 with Lokalizacja 7 shows it in color 94, while LokalizacjaOld 0
                // hides it.
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.Visible =
                    tableDalrafenInwWspolny.LokalizacjaOld.SY_zakladu_Z > 0;
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.ForeColor =
                    AppConstants.ForeColor(tableDalrafenInwWspolny.LokalizacjaOld.SY_zakladu_Z > 0 &&
                                           tableDalrafenInwWspolny.Lokalizacja.SY_zakladu_Z !=
                                           tableDalrafenInwWspolny.LokalizacjaOld.SY_zakladu_Z
                        ? 94
                        : 1);
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.BackColor =
                    AppConstants.BackColor(tableDalrafenInwWspolny.LokalizacjaOld.SY_zakladu_Z > 0 &&
                                           tableDalrafenInwWspolny.Lokalizacja.SY_zakladu_Z !=
                                           tableDalrafenInwWspolny.LokalizacjaOld.SY_zakladu_Z
                        ? 94
                        : 1);
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.ReadOnly =
                    executionControl.IsSelectMode;
                decimal default_EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z_Value =
                    tableDalrafenInwWspolny.Lokalizacja.SY_zakladu_Z;
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z.SetValueIfDifferent(
                    default_EdittableDalrafenInwWspolny_Lokalizacja_SY_zakladu_Z_Value);
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_KRST_KRST.ReadOnly =
                    executionControl.IsSelectMode;
                decimal default_EdittableDalrafenInwWspolny_KRST_KRST_Value = tableDalrafenInwWspolny.KRST.KRST;
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_KRST_KRST.SetValueIfDifferent(
                    default_EdittableDalrafenInwWspolny_KRST_KRST_Value);
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_NrInw_S_Indeks.ReadOnly =
                    executionControl.IsSelectMode;
                string default_EdittableDalrafenInwWspolny_NrInw_S_Indeks_Text =
                    tableDalrafenInwWspolny.NrInw.S_Indeks;
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_NrInw_S_Indeks.SetTextIfDifferent(
                    default_EdittableDalrafenInwWspolny_NrInw_S_Indeks_Text);
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.ReadOnly =
                    executionControl.IsSelectMode;
                string default_EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu_Text =
                    tableDalrafenInwWspolny.Nazwa.NZ_asortymentu;
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu.SetTextIfDifferent(
                    default_EdittableDalrafenInwWspolny_Nazwa_NZ_asortymentu_Text);
                // Ilosc above 1 gets color 94; 0 and 1 get color 1.
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_Ilosc.ForeColor =
                    AppConstants.ForeColor(tableDalrafenInwWspolny.Ilosc > 1 ? 94 : 1);
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_Ilosc.BackColor =
                    AppConstants.BackColor(tableDalrafenInwWspolny.Ilosc > 1 ? 94 : 1);
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_Ilosc.ReadOnly =
                    executionControl.IsSelectMode;
                decimal default_EdittableDalrafenInwWspolny_Ilosc_Value = tableDalrafenInwWspolny.Ilosc;
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_Ilosc.SetValueIfDifferent(
                    default_EdittableDalrafenInwWspolny_Ilosc_Value);
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_Uwagi.ReadOnly =
                    executionControl.IsSelectMode;
                string default_EdittableDalrafenInwWspolny_Uwagi_Text = tableDalrafenInwWspolny.Uwagi;
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_Uwagi.SetTextIfDifferent(
                    default_EdittableDalrafenInwWspolny_Uwagi_Text);
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_WskEdycji.ReadOnly =
                    executionControl.IsSelectMode;
                string default_EdittableDalrafenInwWspolny_WskEdycji_Text =
                    tableDalrafenInwWspolny.WskEdycji_String;
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_WskEdycji.SetTextIfDifferent(
                    default_EdittableDalrafenInwWspolny_WskEdycji_Text);
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.ReadOnly =
                    executionControl.IsSelectMode;
                decimal default_SY_EdittableDalrafenInwWspolny_SyMod_Konto_anal__Value =
                    tableDalrafenInwWspolny.SyMod.Konto_anal_;
                TablePrzegladanie.SelectedRow.EdittableDalrafenInwWspolny_SyMod_Konto_anal_.SetValueIfDifferent(
                    default_SY_EdittableDalrafenInwWspolny_SyMod_Konto_anal__Value);
            }

            // The summary editors echo the filters InitDatabase used.
            string default_SY_EditEmpty_Name_Text = parent.vKod;
            EditEmpty_Name.SetTextIfDifferent(default_SY_EditEmpty_Name_Text);
            // "W" shows "Wszystkie", "T" shows "Tylko spisane", and every other value shows "Tylko
            // niespisane". This follows the Ilosc ranges in InitDatabase, where "N" keeps only
            // Ilosc 0.
            string default_SY_EditEmpty_Name_1_Text = Strings.StrEquals(parent.vFiltrEdycja, "W")
                ? "Wszystkie"
                : Strings.StrEquals(parent.vFiltrEdycja, "T")
                    ? "Tylko spisane"
                    : "Tylko niespisane";
            EditEmpty_Name_1.SetTextIfDifferent(default_SY_EditEmpty_Name_1_Text);
            decimal default_SY_EditEmpty_Name_2_Value = parent.vZakOld;
            EditEmpty_Name_2.SetValueIfDifferent(default_SY_EditEmpty_Name_2_Value);
            string default_SY_EditEmpty_Name_3_Text =
                Strings.StrEquals(parent.vRoznice, "T") ? "Tak" : "Nie";
            EditEmpty_Name_3.SetTextIfDifferent(default_SY_EditEmpty_Name_3_Text);
            decimal default_SY_EditEmpty_Name_4_Value = parent.vZakNew;
            EditEmpty_Name_4.SetValueIfDifferent(default_SY_EditEmpty_Name_4_Value);

            // Set on every bind, so the delete button stays hidden whatever else changes its
            // visibility.
            ButtonUsun.Visible = false;

            Runtime.UpdateActiveControl(this);
        }
        
        /// <summary>
        /// Every editor and button Enter handler follows this pattern: record the entered control
        /// as current, and clear the status line when focus moved to a different control.
        /// </summary>
        private void EditEmpty_Name_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        /// <summary>
        /// Every Validated handler records the leaving control as previous and runs the flow from
        /// it to the new active control.
        /// </summary>
        private void EditEmpty_Name_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void EditEmpty_Name_1_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EditEmpty_Name_1_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_1;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void EditEmpty_Name_2_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EditEmpty_Name_2_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_2;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void EditEmpty_Name_3_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EditEmpty_Name_3_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_3;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void EditEmpty_Name_4_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void EditEmpty_Name_4_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = EditEmpty_Name_4;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        private void ButtonZmien_filtry_i_uporzadkowanie_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonZmien_filtry_i_uporzadkowanie_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = ButtonZmien_filtry_i_uporzadkowanie;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Button clicks share one pattern: restore focus to the control before the button, set
        /// reentry there, queue the button's user-action key and drain the queue. A click and the
        /// matching key therefore run the same code; here that is action 12, the filter task.
        /// </summary>
        private void ButtonZmien_filtry_i_uporzadkowanie_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction12);
            ProcessKeys(true);
        }

        private void ButtonEdytuj_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonEdytuj_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = ButtonEdytuj;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Queues action 15, which starts Edycja for the current row.
        /// </summary>
        private void ButtonEdytuj_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction15);
            ProcessKeys(true);
        }

        private void ButtonDrukuj_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonDrukuj_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = ButtonDrukuj;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Queues action 16, which starts Drukuj.
        /// </summary>
        private void ButtonDrukuj_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction16);
            ProcessKeys(true);
        }

        private void ButtonUsun_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonUsun_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = ButtonUsun;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Queues action 17, which starts Usun; BindControls keeps this button hidden.
        /// </summary>
        private void ButtonUsun_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction17);
            ProcessKeys(true);
        }

        private void ButtonDopisz_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonDopisz_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = ButtonDopisz;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Queues action 18, which starts Dopisz.
        /// </summary>
        private void ButtonDopisz_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction18);
            ProcessKeys(true);
        }

        private void ButtonKoniec_Enter(object sender, EventArgs e)
        {
            executionControl.CurrentControl = (Control)sender;

            if (executionControl.HasControlChanged())
            {
                FormStack.Stack.MainHandlers.SetStatusMessage("");
            }
        }

        private void ButtonKoniec_Validated(object sender, EventArgs e)
        {
            executionControl.PreviousControl = ButtonKoniec;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
        }

        /// <summary>
        /// Queues action 11, which starts Ustaw_koniec.
        /// </summary>
        private void ButtonKoniec_Click(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != null)
                Runtime.Focus(executionControl.PreviousControl);
            executionControl.SetReentryToPreviousControl();
            Keyboard.KeyPut(EventDefs.EventUserAction11);
            ProcessKeys(true);
        }

        /// <summary>
        /// Runs the flow only when the recorded previous control is not already recordInitControl,
        /// so a repeated Validated from it is ignored.
        /// </summary>
        private void recordInitControl_Validated(object sender, EventArgs e)
        {
            if (executionControl.PreviousControl != sender)
            {
                executionControl.PreviousControl = (Control)sender;
                executionControl.CurrentControl = ActiveControl;
                executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
            }
        }

        private void recordFinalizeControl_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Form-level key hook, active because KeyPreview is on. The key is recorded and processed;
        /// returning true marks it handled, otherwise normal WinForms routing continues. Keys
        /// flagged by IgnoreNextKey skip this form's handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Keyboard.IgnoreNextKey(keyData))
                return base.ProcessCmdKey(ref msg, keyData);
            Keyboard.KeyPress(keyData);
            if (ProcessKeys(false))
            {
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the designer component container, then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid, the filter summary editors (disabled and read-only), the action buttons
        /// and the two cursor park controls. recordFinalizeControl gets TabIndex 19, the value
        /// PerformGUI compares against, and Usun starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            TablePrzegladanie = new PrzegladanieTable();
            LabelFiltry = new WideLabel();
            LabelKod = new WideLabel();
            EditEmpty_Name = new TextEditor();
            Labelpuste_wszystkie = new WideLabel();
            LabelSpisany = new WideLabel();
            EditEmpty_Name_1 = new TextEditor();
            LabelZaklad = new WideLabel();
            EditEmpty_Name_2 = new NumberEditor();
            Label_0_wszystkie = new WideLabel();
            LabelPokaz_tylko_pozycje_z_roznicami = new WideLabel();
            EditEmpty_Name_3 = new TextEditor();
            LabelZ_d_wczytany = new WideLabel();
            EditEmpty_Name_4 = new NumberEditor();
            Label_0_wszystkie_1 = new WideLabel();
            ButtonZmien_filtry_i_uporzadkowanie = new WideButton();
            ButtonEdytuj = new WideButton();
            ButtonDrukuj = new WideButton();
            ButtonUsun = new WideButton();
            ButtonDopisz = new WideButton();
            ButtonKoniec = new WideButton();
            recordFinalizeControl = new CursorParkControl();
            recordInitControl = new CursorParkControl();
            this.SuspendLayout();
            // 
            // TablePrzegladanie
            // 
            this.TablePrzegladanie.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.TablePrzegladanie.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TablePrzegladanie.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TablePrzegladanie.Location = new System.Drawing.Point(10, 13);
            this.TablePrzegladanie.Name = "TablePrzegladanie";
            this.TablePrzegladanie.Size = new System.Drawing.Size(1094, 481);
            // 
            // LabelFiltry
            // 
            this.LabelFiltry.AllowBreak = true;
            ((System.Windows.Forms.Control)(this.LabelFiltry)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((System.Windows.Forms.Control)(this.LabelFiltry)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((System.Windows.Forms.Control)(this.LabelFiltry)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.LabelFiltry)).Location = new System.Drawing.Point(21, 500);
            ((System.Windows.Forms.Control)(this.LabelFiltry)).Name = "LabelFiltry";
            ((System.Windows.Forms.Control)(this.LabelFiltry)).Size = new System.Drawing.Size(35, 15);
            ((System.Windows.Forms.Control)(this.LabelFiltry)).TabIndex = 0;
            this.LabelFiltry.TabStop = false;
            ((System.Windows.Forms.Control)(this.LabelFiltry)).Text = "Filtry";
            // 
            // LabelKod
            // 
            this.LabelKod.AllowBreak = true;
            ((System.Windows.Forms.Control)(this.LabelKod)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((System.Windows.Forms.Control)(this.LabelKod)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((System.Windows.Forms.Control)(this.LabelKod)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.LabelKod)).Location = new System.Drawing.Point(351, 500);
            ((System.Windows.Forms.Control)(this.LabelKod)).Name = "LabelKod";
            ((System.Windows.Forms.Control)(this.LabelKod)).Size = new System.Drawing.Size(28, 13);
            ((System.Windows.Forms.Control)(this.LabelKod)).TabIndex = 0;
            this.LabelKod.TabStop = false;
            ((System.Windows.Forms.Control)(this.LabelKod)).Text = "Kod:";
            // 
            // EditEmpty_Name
            // 
            this.EditEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditEmpty_Name.Enabled = false;
            this.EditEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EditEmpty_Name)).Location = new System.Drawing.Point(425, 500);
            this.EditEmpty_Name.Mask = "XXX";
            ((System.Windows.Forms.Control)(this.EditEmpty_Name)).Name = "EditEmpty_Name";
            this.EditEmpty_Name.ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EditEmpty_Name)).Size = new System.Drawing.Size(30, 16);
            this.EditEmpty_Name.TabStop = false;
            ((System.Windows.Forms.Control)(this.EditEmpty_Name)).Enter += new System.EventHandler(this.EditEmpty_Name_Enter);
            ((System.Windows.Forms.Control)(this.EditEmpty_Name)).Validated += new System.EventHandler(this.EditEmpty_Name_Validated);
            // 
            // Labelpuste_wszystkie
            // 
            this.Labelpuste_wszystkie.AllowBreak = true;
            ((System.Windows.Forms.Control)(this.Labelpuste_wszystkie)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((System.Windows.Forms.Control)(this.Labelpuste_wszystkie)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((System.Windows.Forms.Control)(this.Labelpuste_wszystkie)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.Labelpuste_wszystkie)).Location = new System.Drawing.Point(461, 500);
            ((System.Windows.Forms.Control)(this.Labelpuste_wszystkie)).Name = "Labelpuste_wszystkie";
            ((System.Windows.Forms.Control)(this.Labelpuste_wszystkie)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.Labelpuste_wszystkie)).TabIndex = 0;
            this.Labelpuste_wszystkie.TabStop = false;
            ((System.Windows.Forms.Control)(this.Labelpuste_wszystkie)).Text = "(puste = wszystkie)";
            // 
            // LabelSpisany
            // 
            this.LabelSpisany.AllowBreak = true;
            ((System.Windows.Forms.Control)(this.LabelSpisany)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((System.Windows.Forms.Control)(this.LabelSpisany)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((System.Windows.Forms.Control)(this.LabelSpisany)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.LabelSpisany)).Location = new System.Drawing.Point(115, 514);
            ((System.Windows.Forms.Control)(this.LabelSpisany)).Name = "LabelSpisany";
            ((System.Windows.Forms.Control)(this.LabelSpisany)).Size = new System.Drawing.Size(45, 13);
            ((System.Windows.Forms.Control)(this.LabelSpisany)).TabIndex = 0;
            this.LabelSpisany.TabStop = false;
            ((System.Windows.Forms.Control)(this.LabelSpisany)).Text = "Spisany:";
            // 
            // EditEmpty_Name_1
            // 
            this.EditEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditEmpty_Name_1.Enabled = false;
            this.EditEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EditEmpty_Name_1)).Location = new System.Drawing.Point(170, 514);
            this.EditEmpty_Name_1.Mask = "XXXXXXXXXXXXXXX";
            ((System.Windows.Forms.Control)(this.EditEmpty_Name_1)).Name = "EditEmpty_Name_1";
            this.EditEmpty_Name_1.ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EditEmpty_Name_1)).Size = new System.Drawing.Size(114, 16);
            this.EditEmpty_Name_1.TabStop = false;
            ((System.Windows.Forms.Control)(this.EditEmpty_Name_1)).Enter += new System.EventHandler(this.EditEmpty_Name_1_Enter);
            ((System.Windows.Forms.Control)(this.EditEmpty_Name_1)).Validated += new System.EventHandler(this.EditEmpty_Name_1_Validated);
            // 
            // LabelZaklad
            // 
            this.LabelZaklad.AllowBreak = true;
            ((System.Windows.Forms.Control)(this.LabelZaklad)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((System.Windows.Forms.Control)(this.LabelZaklad)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((System.Windows.Forms.Control)(this.LabelZaklad)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.LabelZaklad)).Location = new System.Drawing.Point(351, 526);
            ((System.Windows.Forms.Control)(this.LabelZaklad)).Name = "LabelZaklad";
            ((System.Windows.Forms.Control)(this.LabelZaklad)).Size = new System.Drawing.Size(42, 13);
            ((System.Windows.Forms.Control)(this.LabelZaklad)).TabIndex = 0;
            this.LabelZaklad.TabStop = false;
            ((System.Windows.Forms.Control)(this.LabelZaklad)).Text = "Zakład:";
            // 
            // EditEmpty_Name_2
            // 
            this.EditEmpty_Name_2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name_2.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditEmpty_Name_2.Enabled = false;
            this.EditEmpty_Name_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditEmpty_Name_2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name_2.HasPadding = true;
            ((System.Windows.Forms.Control)(this.EditEmpty_Name_2)).Location = new System.Drawing.Point(425, 526);
            this.EditEmpty_Name_2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EditEmpty_Name_2.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ((System.Windows.Forms.Control)(this.EditEmpty_Name_2)).Name = "EditEmpty_Name_2";
            this.EditEmpty_Name_2.ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EditEmpty_Name_2)).Size = new System.Drawing.Size(30, 16);
            this.EditEmpty_Name_2.TabStop = false;
            this.EditEmpty_Name_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            ((System.Windows.Forms.Control)(this.EditEmpty_Name_2)).Enter += new System.EventHandler(this.EditEmpty_Name_2_Enter);
            ((System.Windows.Forms.Control)(this.EditEmpty_Name_2)).Validated += new System.EventHandler(this.EditEmpty_Name_2_Validated);
            // 
            // Label_0_wszystkie
            // 
            this.Label_0_wszystkie.AllowBreak = true;
            ((System.Windows.Forms.Control)(this.Label_0_wszystkie)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((System.Windows.Forms.Control)(this.Label_0_wszystkie)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((System.Windows.Forms.Control)(this.Label_0_wszystkie)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.Label_0_wszystkie)).Location = new System.Drawing.Point(461, 526);
            ((System.Windows.Forms.Control)(this.Label_0_wszystkie)).Name = "Label_0_wszystkie";
            ((System.Windows.Forms.Control)(this.Label_0_wszystkie)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.Label_0_wszystkie)).TabIndex = 0;
            this.Label_0_wszystkie.TabStop = false;
            ((System.Windows.Forms.Control)(this.Label_0_wszystkie)).Text = "(0 = wszystkie)";
            // 
            // LabelPokaz_tylko_pozycje_z_roznicami
            // 
            this.LabelPokaz_tylko_pozycje_z_roznicami.AllowBreak = true;
            ((System.Windows.Forms.Control)(this.LabelPokaz_tylko_pozycje_z_roznicami)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((System.Windows.Forms.Control)(this.LabelPokaz_tylko_pozycje_z_roznicami)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((System.Windows.Forms.Control)(this.LabelPokaz_tylko_pozycje_z_roznicami)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.LabelPokaz_tylko_pozycje_z_roznicami)).Location = new System.Drawing.Point(10, 546);
            ((System.Windows.Forms.Control)(this.LabelPokaz_tylko_pozycje_z_roznicami)).Name = "LabelPokaz_tylko_pozycje_z_roznicami";
            ((System.Windows.Forms.Control)(this.LabelPokaz_tylko_pozycje_z_roznicami)).Size = new System.Drawing.Size(154, 13);
            ((System.Windows.Forms.Control)(this.LabelPokaz_tylko_pozycje_z_roznicami)).TabIndex = 0;
            this.LabelPokaz_tylko_pozycje_z_roznicami.TabStop = false;
            ((System.Windows.Forms.Control)(this.LabelPokaz_tylko_pozycje_z_roznicami)).Text = "Pokaż tylko pozycje z różnicami";
            // 
            // EditEmpty_Name_3
            // 
            this.EditEmpty_Name_3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name_3.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditEmpty_Name_3.Enabled = false;
            this.EditEmpty_Name_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditEmpty_Name_3.ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.EditEmpty_Name_3)).Location = new System.Drawing.Point(170, 546);
            this.EditEmpty_Name_3.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            ((System.Windows.Forms.Control)(this.EditEmpty_Name_3)).Name = "EditEmpty_Name_3";
            this.EditEmpty_Name_3.ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EditEmpty_Name_3)).Size = new System.Drawing.Size(110, 16);
            this.EditEmpty_Name_3.TabStop = false;
            ((System.Windows.Forms.Control)(this.EditEmpty_Name_3)).Enter += new System.EventHandler(this.EditEmpty_Name_3_Enter);
            ((System.Windows.Forms.Control)(this.EditEmpty_Name_3)).Validated += new System.EventHandler(this.EditEmpty_Name_3_Validated);
            // 
            // LabelZ_d_wczytany
            // 
            this.LabelZ_d_wczytany.AllowBreak = true;
            ((System.Windows.Forms.Control)(this.LabelZ_d_wczytany)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((System.Windows.Forms.Control)(this.LabelZ_d_wczytany)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((System.Windows.Forms.Control)(this.LabelZ_d_wczytany)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.LabelZ_d_wczytany)).Location = new System.Drawing.Point(351, 552);
            ((System.Windows.Forms.Control)(this.LabelZ_d_wczytany)).Name = "LabelZ_d_wczytany";
            ((System.Windows.Forms.Control)(this.LabelZ_d_wczytany)).Size = new System.Drawing.Size(71, 13);
            ((System.Windows.Forms.Control)(this.LabelZ_d_wczytany)).TabIndex = 0;
            this.LabelZ_d_wczytany.TabStop = false;
            ((System.Windows.Forms.Control)(this.LabelZ_d_wczytany)).Text = "Z-d wczytany:";
            // 
            // EditEmpty_Name_4
            // 
            this.EditEmpty_Name_4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditEmpty_Name_4.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.EditEmpty_Name_4.Enabled = false;
            this.EditEmpty_Name_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.EditEmpty_Name_4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EditEmpty_Name_4.HasPadding = true;
            ((System.Windows.Forms.Control)(this.EditEmpty_Name_4)).Location = new System.Drawing.Point(425, 552);
            this.EditEmpty_Name_4.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.EditEmpty_Name_4.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ((System.Windows.Forms.Control)(this.EditEmpty_Name_4)).Name = "EditEmpty_Name_4";
            this.EditEmpty_Name_4.ReadOnly = true;
            ((System.Windows.Forms.Control)(this.EditEmpty_Name_4)).Size = new System.Drawing.Size(30, 16);
            this.EditEmpty_Name_4.TabStop = false;
            this.EditEmpty_Name_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            ((System.Windows.Forms.Control)(this.EditEmpty_Name_4)).Enter += new System.EventHandler(this.EditEmpty_Name_4_Enter);
            ((System.Windows.Forms.Control)(this.EditEmpty_Name_4)).Validated += new System.EventHandler(this.EditEmpty_Name_4_Validated);
            // 
            // Label_0_wszystkie_1
            // 
            this.Label_0_wszystkie_1.AllowBreak = true;
            ((System.Windows.Forms.Control)(this.Label_0_wszystkie_1)).BackColor = System.Drawing.SystemColors.ButtonFace;
            ((System.Windows.Forms.Control)(this.Label_0_wszystkie_1)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((System.Windows.Forms.Control)(this.Label_0_wszystkie_1)).ForeColor = System.Drawing.SystemColors.WindowText;
            ((System.Windows.Forms.Control)(this.Label_0_wszystkie_1)).Location = new System.Drawing.Point(461, 552);
            ((System.Windows.Forms.Control)(this.Label_0_wszystkie_1)).Name = "Label_0_wszystkie_1";
            ((System.Windows.Forms.Control)(this.Label_0_wszystkie_1)).Size = new System.Drawing.Size(94, 13);
            ((System.Windows.Forms.Control)(this.Label_0_wszystkie_1)).TabIndex = 0;
            this.Label_0_wszystkie_1.TabStop = false;
            ((System.Windows.Forms.Control)(this.Label_0_wszystkie_1)).Text = "(0 = wszystkie)";
            // 
            // ButtonZmien_filtry_i_uporzadkowanie
            // 
            ((System.Windows.Forms.Control)(this.ButtonZmien_filtry_i_uporzadkowanie)).BackColor = System.Drawing.SystemColors.Control;
            ((System.Windows.Forms.Control)(this.ButtonZmien_filtry_i_uporzadkowanie)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((System.Windows.Forms.Control)(this.ButtonZmien_filtry_i_uporzadkowanie)).ForeColor = System.Drawing.SystemColors.ControlText;
            ((System.Windows.Forms.Control)(this.ButtonZmien_filtry_i_uporzadkowanie)).Location = new System.Drawing.Point(630, 520);
            ((System.Windows.Forms.Control)(this.ButtonZmien_filtry_i_uporzadkowanie)).Name = "ButtonZmien_filtry_i_uporzadkowanie";
            ((System.Windows.Forms.Control)(this.ButtonZmien_filtry_i_uporzadkowanie)).Size = new System.Drawing.Size(155, 23);
            ((System.Windows.Forms.Control)(this.ButtonZmien_filtry_i_uporzadkowanie)).TabIndex = 0;
            this.ButtonZmien_filtry_i_uporzadkowanie.TabStop = false;
            ((System.Windows.Forms.Control)(this.ButtonZmien_filtry_i_uporzadkowanie)).Text = "Zmień filtry i uporządkowanie";
            ((System.Windows.Forms.Control)(this.ButtonZmien_filtry_i_uporzadkowanie)).Click += new System.EventHandler(this.ButtonZmien_filtry_i_uporzadkowanie_Click);
            // 
            // ButtonEdytuj
            // 
            ((System.Windows.Forms.Control)(this.ButtonEdytuj)).BackColor = System.Drawing.SystemColors.Control;
            ((System.Windows.Forms.Control)(this.ButtonEdytuj)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((System.Windows.Forms.Control)(this.ButtonEdytuj)).ForeColor = System.Drawing.SystemColors.ControlText;
            ((System.Windows.Forms.Control)(this.ButtonEdytuj)).Location = new System.Drawing.Point(790, 520);
            ((System.Windows.Forms.Control)(this.ButtonEdytuj)).Name = "ButtonEdytuj";
            ((System.Windows.Forms.Control)(this.ButtonEdytuj)).Size = new System.Drawing.Size(96, 23);
            ((System.Windows.Forms.Control)(this.ButtonEdytuj)).TabIndex = 0;
            this.ButtonEdytuj.TabStop = false;
            ((System.Windows.Forms.Control)(this.ButtonEdytuj)).Text = "Edytuj";
            ((System.Windows.Forms.Control)(this.ButtonEdytuj)).Click += new System.EventHandler(this.ButtonEdytuj_Click);
            // 
            // ButtonDrukuj
            // 
            ((System.Windows.Forms.Control)(this.ButtonDrukuj)).BackColor = System.Drawing.SystemColors.Control;
            ((System.Windows.Forms.Control)(this.ButtonDrukuj)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((System.Windows.Forms.Control)(this.ButtonDrukuj)).ForeColor = System.Drawing.SystemColors.ControlText;
            ((System.Windows.Forms.Control)(this.ButtonDrukuj)).Location = new System.Drawing.Point(895, 520);
            ((System.Windows.Forms.Control)(this.ButtonDrukuj)).Name = "ButtonDrukuj";
            ((System.Windows.Forms.Control)(this.ButtonDrukuj)).Size = new System.Drawing.Size(96, 23);
            ((System.Windows.Forms.Control)(this.ButtonDrukuj)).TabIndex = 0;
            this.ButtonDrukuj.TabStop = false;
            ((System.Windows.Forms.Control)(this.ButtonDrukuj)).Text = "Drukuj";
            ((System.Windows.Forms.Control)(this.ButtonDrukuj)).Click += new System.EventHandler(this.ButtonDrukuj_Click);
            // 
            // ButtonUsun
            // 
            ((System.Windows.Forms.Control)(this.ButtonUsun)).BackColor = System.Drawing.SystemColors.Control;
            ((System.Windows.Forms.Control)(this.ButtonUsun)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((System.Windows.Forms.Control)(this.ButtonUsun)).ForeColor = System.Drawing.SystemColors.ControlText;
            ((System.Windows.Forms.Control)(this.ButtonUsun)).Location = new System.Drawing.Point(790, 549);
            ((System.Windows.Forms.Control)(this.ButtonUsun)).Name = "ButtonUsun";
            ((System.Windows.Forms.Control)(this.ButtonUsun)).Size = new System.Drawing.Size(96, 23);
            ((System.Windows.Forms.Control)(this.ButtonUsun)).TabIndex = 0;
            this.ButtonUsun.TabStop = false;
            ((System.Windows.Forms.Control)(this.ButtonUsun)).Text = "Usuń";
            ((System.Windows.Forms.Control)(this.ButtonUsun)).Visible = false;
            ((System.Windows.Forms.Control)(this.ButtonUsun)).Click += new System.EventHandler(this.ButtonUsun_Click);
            // 
            // ButtonDopisz
            // 
            ((System.Windows.Forms.Control)(this.ButtonDopisz)).BackColor = System.Drawing.SystemColors.Control;
            ((System.Windows.Forms.Control)(this.ButtonDopisz)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((System.Windows.Forms.Control)(this.ButtonDopisz)).ForeColor = System.Drawing.SystemColors.ControlText;
            ((System.Windows.Forms.Control)(this.ButtonDopisz)).Location = new System.Drawing.Point(895, 551);
            ((System.Windows.Forms.Control)(this.ButtonDopisz)).Name = "ButtonDopisz";
            ((System.Windows.Forms.Control)(this.ButtonDopisz)).Size = new System.Drawing.Size(96, 23);
            ((System.Windows.Forms.Control)(this.ButtonDopisz)).TabIndex = 0;
            this.ButtonDopisz.TabStop = false;
            ((System.Windows.Forms.Control)(this.ButtonDopisz)).Text = "Dopisz";
            ((System.Windows.Forms.Control)(this.ButtonDopisz)).Click += new System.EventHandler(this.ButtonDopisz_Click);
            // 
            // ButtonKoniec
            // 
            ((System.Windows.Forms.Control)(this.ButtonKoniec)).BackColor = System.Drawing.SystemColors.Control;
            ((System.Windows.Forms.Control)(this.ButtonKoniec)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            ((System.Windows.Forms.Control)(this.ButtonKoniec)).ForeColor = System.Drawing.SystemColors.ControlText;
            ((System.Windows.Forms.Control)(this.ButtonKoniec)).Location = new System.Drawing.Point(1015, 572);
            ((System.Windows.Forms.Control)(this.ButtonKoniec)).Name = "ButtonKoniec";
            ((System.Windows.Forms.Control)(this.ButtonKoniec)).Size = new System.Drawing.Size(96, 23);
            ((System.Windows.Forms.Control)(this.ButtonKoniec)).TabIndex = 0;
            this.ButtonKoniec.TabStop = false;
            ((System.Windows.Forms.Control)(this.ButtonKoniec)).Text = "Koniec";
            ((System.Windows.Forms.Control)(this.ButtonKoniec)).Click += new System.EventHandler(this.ButtonKoniec_Click);
            // 
            // recordFinalizeControl
            // 
            ((System.Windows.Forms.Control)(this.recordFinalizeControl)).Location = new System.Drawing.Point(-500, -500);
            ((System.Windows.Forms.Control)(this.recordFinalizeControl)).Name = "recordFinalizeControl";
            ((System.Windows.Forms.Control)(this.recordFinalizeControl)).Size = new System.Drawing.Size(10, 20);
            this.recordFinalizeControl.TabIndex = 19;
            ((System.Windows.Forms.Control)(this.recordFinalizeControl)).Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
            // 
            // recordInitControl
            // 
            ((System.Windows.Forms.Control)(this.recordInitControl)).Location = new System.Drawing.Point(-500, -500);
            ((System.Windows.Forms.Control)(this.recordInitControl)).Name = "recordInitControl";
            ((System.Windows.Forms.Control)(this.recordInitControl)).Size = new System.Drawing.Size(10, 20);
            this.recordInitControl.TabIndex = 0;
            // 
            // Przegladanie
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(1129, 613);
            this.Controls.Add(((System.Windows.Forms.Control)(this.ButtonKoniec)));
            this.Controls.Add(((System.Windows.Forms.Control)(this.ButtonDopisz)));
            this.Controls.Add(((System.Windows.Forms.Control)(this.ButtonUsun)));
            this.Controls.Add(((System.Windows.Forms.Control)(this.ButtonDrukuj)));
            this.Controls.Add(((System.Windows.Forms.Control)(this.ButtonEdytuj)));
            this.Controls.Add(((System.Windows.Forms.Control)(this.ButtonZmien_filtry_i_uporzadkowanie)));
            this.Controls.Add(((System.Windows.Forms.Control)(this.Label_0_wszystkie_1)));
            this.Controls.Add(((System.Windows.Forms.Control)(this.EditEmpty_Name_4)));
            this.Controls.Add(((System.Windows.Forms.Control)(this.LabelZ_d_wczytany)));
            this.Controls.Add(((System.Windows.Forms.Control)(this.EditEmpty_Name_3)));
            this.Controls.Add(((System.Windows.Forms.Control)(this.LabelPokaz_tylko_pozycje_z_roznicami)));
            this.Controls.Add(((System.Windows.Forms.Control)(this.Label_0_wszystkie)));
            this.Controls.Add(((System.Windows.Forms.Control)(this.EditEmpty_Name_2)));
            this.Controls.Add(((System.Windows.Forms.Control)(this.LabelZaklad)));
            this.Controls.Add(((System.Windows.Forms.Control)(this.EditEmpty_Name_1)));
            this.Controls.Add(((System.Windows.Forms.Control)(this.LabelSpisany)));
            this.Controls.Add(((System.Windows.Forms.Control)(this.Labelpuste_wszystkie)));
            this.Controls.Add(((System.Windows.Forms.Control)(this.EditEmpty_Name)));
            this.Controls.Add(((System.Windows.Forms.Control)(this.LabelKod)));
            this.Controls.Add(((System.Windows.Forms.Control)(this.LabelFiltry)));
            this.Controls.Add(((System.Windows.Forms.Control)(this.TablePrzegladanie)));
            this.Controls.Add(((System.Windows.Forms.Control)(this.recordFinalizeControl)));
            this.Controls.Add(((System.Windows.Forms.Control)(this.recordInitControl)));
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(8, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.Name = "Przegladanie";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Przegladanie";
            this.Click += new System.EventHandler(this.Przegladanie_Click);
            this.Shown += new System.EventHandler(this.Przegladanie_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
