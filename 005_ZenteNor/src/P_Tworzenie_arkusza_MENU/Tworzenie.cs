/*
 * NagInw checks whether any TableNagInw row exists for the Rok and Mies held in parent.parent and
 * reports the answer through parent.v_sa_naglowki. Tworzenie runs a fixed sequence of subtasks and
 * programs. Its Run passes the Pelny_plik value through IPlusiNazwa_ROB_losowy before the loop. It
 * then makes one pass of RowInitialize, which starts IPlusiCentr, Naglowek, Kastra_Filtr,
 * Filtr_Arkusz and IPlusiKomunikat_Plus_zabezp_ in that order. Finally it hands the stored value
 * to IPlusiKasuj_ROB. Terminate and CloseForm pass down to every subtask and program that has been
 * created, and both classes use the same one-pass RowLoadData gate on
 * executionControl.CurrentDataRow.
 */
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
namespace ZenteNor.P_Tworzenie_arkusza_MENU
{
    /// <summary>
    /// Works only with the Rok, Mies and SyPoSpis columns of TableNagInw. Its one effect on the
    /// owner is v_sa_naglowki: true when a row exists for the period and false when none does.
    /// </summary>
    public class NagInw
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public OnLine parent;
        DataEngine DataSource0tableNagInw;
        public TableNagInw tableNagInwLink0 = new TableNagInw();
        public NagInw()
        {
            RegisterFields();
        }
        public NagInw(OnLine parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Registers only the three columns that InitDatabase selects and DataInitialize reads.
        /// </summary>
        void RegisterFields()
        {
            reflect = new FieldStack(this);
            tableNagInwLink0.RegisterRok(reflect);
            tableNagInwLink0.RegisterMies(reflect);
            tableNagInwLink0.RegisterSyPoSpis(reflect);
        }
        void ResetDirty()
        {
            tableNagInwLink0.ResetDirty();
        }
        public static NagInw Provide(OnLine parentControl)
        {
            return new NagInw(parentControl);
        }
        void InitDatabase()
        {
            tableNagInwLink0.SetFields("Rok,Mies,SyPoSpis");
            tableNagInwLink0.CreateTable();
            // Unlike in Naglowek, the filter leaves out SyPoSpis, so a row with any SyPoSpis for
            // the given Rok and Mies counts as a match.
            tableNagInwLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin)");
            tableNagInwLink0.SetOrder(tableNagInwLink0.GetKey(1, true));
            DataSource0tableNagInw = tableNagInwLink0.GetSource();
        }
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // Same one-pass loop as in Naglowek, but each mode flag that is set leads to its own
            // Update call. There is no select-mode branch, so when only select mode is set,
            // nothing is updated.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                if (executionControl.IsCreateMode)
                {
                    tableNagInwLink0.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableNagInwLink0.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableNagInwLink0.Update();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate()
        {
        }
        public virtual void CloseForm()
        {
        }
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool returnFunction;
            bool REPEAT_UNTIL_data_0 = true;
            if (executionControl.CurrentDataRow != -1)
            {
                if (REPEAT_UNTIL_data_0)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            returnFunction = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (returnFunction)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        /// <summary>
        /// Always returns true, so the loop body runs whether or not a row exists; the result
        /// reaches the owner through parent.v_sa_naglowki. When DataSource0tableNagInw is null,
        /// that flag is left unchanged.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            tableNagInwLink0.ResetIdentity();
            if (DataSource0tableNagInw != null)
            {
                DataSource0tableNagInw.AddQuery("RokMin", tableNagInwLink0.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
                DataSource0tableNagInw.AddQuery("RokMax", tableNagInwLink0.PrepareRok((decimal)parent.parent.v0_Rok.Rok));
                DataSource0tableNagInw.AddQuery("MiesMin", tableNagInwLink0.PrepareMies((decimal)parent.parent.v0_Mc.Miesiac));
                DataSource0tableNagInw.AddQuery("MiesMax", tableNagInwLink0.PrepareMies((decimal)parent.parent.v0_Mc.Miesiac));
                DataSource0tableNagInw.ReinitSource();
            }
            if (DataSource0tableNagInw != null)
            {
                if (DataSource0tableNagInw.HasRow(0))
                {
                    System.Data.DataRowView REF_data_0 = DataSource0tableNagInw.ReadRow(0);
                    tableNagInwLink0.ReadIdentity(REF_data_0);
                    tableNagInwLink0.ReadRok(REF_data_0);
                    tableNagInwLink0.ReadMies(REF_data_0);
                    tableNagInwLink0.ReadSyPoSpis(REF_data_0);
                    parent.v_sa_naglowki = true;
                }
                else
                {
                    // No row exists for the period. The key fields are zeroed or blanked instead
                    // of taking the requested values, and the owner's flag is cleared.
                    tableNagInwLink0.ResetIdentity();
                    tableNagInwLink0.Rok.Rok = 0;
                    tableNagInwLink0.Mies.Miesiac = 0;
                    tableNagInwLink0.SyPoSpis.SySlownik = @"";
                    parent.v_sa_naglowki = false;
                }
            }
            return true;
        }
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
    public class Tworzenie
    {
        /// <summary>
        /// Format strings for the two integer fields. The _String getters use them for output and
        /// the _String setters use them for parsing.
        /// </summary>
        const string format_v_nr_akrusza = @"###";
        const string format_v_lp_arkusza = @"#####";
        public ExecutionControl executionControl;
        public FieldStack reflect;
        public int field_v_nr_akrusza;
        public bool isDirty_v_nr_akrusza;
        public int field_v_lp_arkusza;
        public bool isDirty_v_lp_arkusza;
        [ParentProgram(false, true)]
        public P_Tworzenie_arkusza_MENU parent;
        public Naglowek TaskNaglowek;
        public Kastra_Filtr TaskKastra_Filtr;
        public Filtr_Arkusz TaskFiltr_Arkusz;
        public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
        public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;
        public IPlusiCentr ProgPlusiCentr;
        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        /// <summary>
        /// Holds the Pelny_plik value set in TaskInitialize and read in TaskFinalize. ResetDirty
        /// clears only its isDirty_Pelny_plik flag.
        /// </summary>
        private DataPelny_plik data_v_plik_filtr = new DataPelny_plik();
        public Tworzenie()
        {
            RegisterFields();
        }
        public Tworzenie(P_Tworzenie_arkusza_MENU parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        public virtual DataPelny_plik v_plik_filtr
        {
            get
            {
                return data_v_plik_filtr;
            }
        }
        public virtual string Formatv_nr_akrusza
        {
            get
            {
                return format_v_nr_akrusza;
            }
        }
        public virtual int v_nr_akrusza
        {
            get
            {
                return field_v_nr_akrusza;
            }
            set
            {
                // Only a changed value marks the field dirty and raises eventUpdate_v_nr_akrusza,
                // with null event arguments. Assigning the current value again does nothing.
                if (field_v_nr_akrusza != value)
                {
                    field_v_nr_akrusza = value;
                    isDirty_v_nr_akrusza = true;
                    if (eventUpdate_v_nr_akrusza != null)
                    {
                        eventUpdate_v_nr_akrusza(this, null);
                    }
                }
            }
        }
        public virtual string v_nr_akrusza_String
        {
            get
            {
                return Language.Str(v_nr_akrusza, format_v_nr_akrusza);
            }
            set
            {
                // Parses text with the same format and assigns through the property, so a changed
                // result sets the dirty flag and raises the event.
                v_nr_akrusza = Language.ValInt(value, format_v_nr_akrusza, null);
            }
        }
        public virtual string Formatv_lp_arkusza
        {
            get
            {
                return format_v_lp_arkusza;
            }
        }
        public virtual int v_lp_arkusza
        {
            get
            {
                return field_v_lp_arkusza;
            }
            set
            {
                // Same change-only rule as v_nr_akrusza: the value is stored, the field is marked
                // dirty and eventUpdate_v_lp_arkusza is raised only when the value differs.
                if (field_v_lp_arkusza != value)
                {
                    field_v_lp_arkusza = value;
                    isDirty_v_lp_arkusza = true;
                    if (eventUpdate_v_lp_arkusza != null)
                    {
                        eventUpdate_v_lp_arkusza(this, null);
                    }
                }
            }
        }
        public virtual string v_lp_arkusza_String
        {
            get
            {
                return Language.Str(v_lp_arkusza, format_v_lp_arkusza);
            }
            set
            {
                v_lp_arkusza = Language.ValInt(value, format_v_lp_arkusza, null);
            }
        }
        /// <summary>
        /// Raised only from the property setters, and only on an actual change. Setting the field
        /// through the raw delegate registered in RegisterFields does not raise them.
        /// </summary>
        public event System.EventHandler eventUpdate_v_nr_akrusza;
        public event System.EventHandler eventUpdate_v_lp_arkusza;
        void RegisterFields()
        {
            reflect = new FieldStack(this);
            data_v_plik_filtr.Register(reflect, "v-plik filtr");
            // Each integer field is registered with four delegates. One reads the value and one
            // sets it through the property, which sets the dirty flag and raises the event. One
            // writes the backing field directly, with neither side effect, and one reads the dirty
            // flag.
            reflect.Register("v-nr akrusza", null, typeof(int), delegate() { return v_nr_akrusza; }, delegate(object val) { v_nr_akrusza = (int)val; }, delegate(object val) { field_v_nr_akrusza = (int)val; }, delegate() { return isDirty_v_nr_akrusza; });
            reflect.Register("v-lp arkusza", null, typeof(int), delegate() { return v_lp_arkusza; }, delegate(object val) { v_lp_arkusza = (int)val; }, delegate(object val) { field_v_lp_arkusza = (int)val; }, delegate() { return isDirty_v_lp_arkusza; });
        }
        /// <summary>
        /// Clears the three dirty flags; RowLoadData calls it after each load, whatever
        /// DataInitialize returns.
        /// </summary>
        void ResetDirty()
        {
            v_plik_filtr.isDirty_Pelny_plik = false;
            isDirty_v_nr_akrusza = false;
            isDirty_v_lp_arkusza = false;
        }
        public static Tworzenie Provide(P_Tworzenie_arkusza_MENU parentControl)
        {
            return new Tworzenie(parentControl);
        }
        /// <summary>
        /// Runs once before the loop. It passes the current Pelny_plik to IPlusiNazwa_ROB_losowy
        /// and replaces it with RET_Plik_roboczy.Pelny_plik, so v_plik_filtr holds the new value
        /// while RowInitialize runs.
        /// </summary>
        void TaskInitialize()
        {
            ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(this);
            ProgPlusiNazwa_ROB_losowy.Run(v_plik_filtr.Pelny_plik);
            v_plik_filtr.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
        }
        /// <summary>
        /// Runs after the loop and before Terminate. It hands the value set by TaskInitialize to
        /// IPlusiKasuj_ROB and stores that program's P_Plik_roboczy back into v_plik_filtr.
        /// </summary>
        void TaskFinalize()
        {
            ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(this);
            ProgPlusiKasuj_ROB.Run(v_plik_filtr.Pelny_plik);
            v_plik_filtr.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
        }
        /// <summary>
        /// Starts IPlusiCentr, Naglowek, Kastra_Filtr, Filtr_Arkusz and
        /// IPlusiKomunikat_Plus_zabezp_ in that order, each Run call returning before the next
        /// begins. Any earlier IPlusiCentr, Kastra_Filtr or Filtr_Arkusz instance is terminated
        /// before being replaced.
        /// </summary>
        void RowInitialize()
        {
            if (ProgPlusiCentr != null)
            {
                ProgPlusiCentr.Terminate();
            }
            ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
            ProgPlusiCentr.Run("Trwa tworzenie arkusza spisowego");
            // Naglowek loads or builds the header record and writes it if a mode flag is set, all
            // before Kastra_Filtr and Filtr_Arkusz start.
            TaskNaglowek = Naglowek.Provide(this);
            TaskNaglowek.Run();
            if (TaskKastra_Filtr != null)
            {
                TaskKastra_Filtr.Terminate();
            }
            TaskKastra_Filtr = Kastra_Filtr.Provide(this);
            TaskKastra_Filtr.Run();
            if (TaskFiltr_Arkusz != null)
            {
                TaskFiltr_Arkusz.Terminate();
            }
            TaskFiltr_Arkusz = Filtr_Arkusz.Provide(this);
            TaskFiltr_Arkusz.Run();
            ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
            ProgPlusiKomunikat_Plus_zabezp_.Run("Arkusz spisowy został utworzony");
        }
        /// <summary>
        /// TaskInitialize comes before the loop and TaskFinalize after it. DataInitialize here
        /// always returns true, so when CurrentDataRow starts at -1, RowInitialize runs exactly
        /// once.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        /// <summary>
        /// Terminates each subtask and program that is not null, including the ProgPlusiKasuj_ROB
        /// created in TaskFinalize, and then calls CloseForm.
        /// </summary>
        public virtual void Terminate()
        {
            if (TaskNaglowek != null)
            {
                TaskNaglowek.Terminate();
            }
            if (TaskKastra_Filtr != null)
            {
                TaskKastra_Filtr.Terminate();
            }
            if (TaskFiltr_Arkusz != null)
            {
                TaskFiltr_Arkusz.Terminate();
            }
            if (ProgPlusiNazwa_ROB_losowy != null)
            {
                ProgPlusiNazwa_ROB_losowy.Terminate();
            }
            if (ProgPlusiKasuj_ROB != null)
            {
                ProgPlusiKasuj_ROB.Terminate();
            }
            if (ProgPlusiCentr != null)
            {
                ProgPlusiCentr.Terminate();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            }
            CloseForm();
        }
        /// <summary>
        /// Only closes forms. Terminate calls it after all the Terminate calls have been made.
        /// </summary>
        public virtual void CloseForm()
        {
            if (TaskNaglowek != null)
            {
                TaskNaglowek.CloseForm();
            }
            if (TaskKastra_Filtr != null)
            {
                TaskKastra_Filtr.CloseForm();
            }
            if (TaskFiltr_Arkusz != null)
            {
                TaskFiltr_Arkusz.CloseForm();
            }
            if (ProgPlusiNazwa_ROB_losowy != null)
            {
                ProgPlusiNazwa_ROB_losowy.CloseForm();
            }
            if (ProgPlusiKasuj_ROB != null)
            {
                ProgPlusiKasuj_ROB.CloseForm();
            }
            if (ProgPlusiCentr != null)
            {
                ProgPlusiCentr.CloseForm();
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            }
        }
        /// <summary>
        /// Same one-pass gate as Naglowek.RowLoadData: a row is loaded only while CurrentDataRow is
        /// -1.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool returnFunction;
            bool REPEAT_UNTIL_data_0 = true;
            if (executionControl.CurrentDataRow != -1)
            {
                if (REPEAT_UNTIL_data_0)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            returnFunction = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (returnFunction)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        /// <summary>
        /// This level has nothing to load, and returning true allows the single pass of
        /// RowInitialize.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            return true;
        }
        /// <summary>
        /// Forwards the flag to TaskNaglowek, ProgPlusiNazwa_ROB_losowy, ProgPlusiKasuj_ROB and
        /// ProgPlusiKomunikat_Plus_zabezp_ when they exist. Their results are discarded and the
        /// method always returns false. TaskKastra_Filtr, TaskFiltr_Arkusz and ProgPlusiCentr do
        /// not receive the call.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskNaglowek != null)
            {
                TaskNaglowek.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusiNazwa_ROB_losowy != null)
            {
                ProgPlusiNazwa_ROB_losowy.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusiKasuj_ROB != null)
            {
                ProgPlusiKasuj_ROB.ProcessKeys(sendKeyBack);
            }
            if (ProgPlusiKomunikat_Plus_zabezp_ != null)
            {
                ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
