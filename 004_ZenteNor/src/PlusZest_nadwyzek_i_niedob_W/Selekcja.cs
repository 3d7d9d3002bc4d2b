/*
 * Runs the whole report in a fixed order. Run first opens the output engine on the trimmed file
 * name from parent.P_plik_LOS. TaskInitialize then gets a work file name from
 * PlusiNazwa_ROB_losowy, points TableROB_WydrukInw at that file, shows a wait message and fills
 * the file through Arkusz. Wydruk prints from the file, and TaskFinalize deletes it through
 * PlusiKasuj_ROB and detaches the table. The output is generated only after every task has ended.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusZest_nadwyzek_i_niedob_W
{
    /// <summary>
    /// Drives the run: names the work file, gathers the differing sheet lines into it (Arkusz),
    /// prints it (Wydruk) into the file of the print settings, then deletes the work file.
    /// </summary>
    public class Selekcja
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        public TextOutputEngine IODrukarkaEkranPlik;
        [ParentProgram(false, true)]
        public PlusZest_nadwyzek_i_niedob_W parent;
        private DataPelny_plik data_v_plik_rob = new DataPelny_plik();
        public Arkusz TaskArkusz;
        public Wydruk TaskWydruk;
        public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
        public IPlusiCentr ProgPlusiCentr;
        public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;

        public Selekcja() { RegisterFields(); }

        public Selekcja(PlusZest_nadwyzek_i_niedob_W parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The work file the sheet lines are gathered into and printed from.</summary>
        public virtual DataPelny_plik v_plik_rob { get { return data_v_plik_rob; } }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            // The field is registered under the name v_plik_rob, the same name as its property, so
            // the field stack finds it by that name.
            data_v_plik_rob.Register(reflect, "v_plik_rob");
        }

        public static Selekcja Provide(PlusZest_nadwyzek_i_niedob_W parentControl) { return new Selekcja(parentControl); }

        private void TaskInitialize()
        {
            ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(this);
            // The current file name goes in, and the new one comes back in RET_Plik_roboczy, which
            // replaces it before the table is pointed at the file.
            ProgPlusiNazwa_ROB_losowy.Run(v_plik_rob.Pelny_plik);
            v_plik_rob.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
            // The table's source is set before Arkusz and Wydruk run and is reset only in
            // TaskFinalize.
            TableROB_WydrukInw.SetSource(Strings.STrim(v_plik_rob.Pelny_plik));
            ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
            ProgPlusiCentr.Run("Proszę czekać - zbieram dane");
            TaskArkusz = Arkusz.Provide(this);
            TaskArkusz.Run();
        }

        private void TaskFinalize()
        {
            ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(this);
            ProgPlusiKasuj_ROB.Run(v_plik_rob.Pelny_plik);
            // After the deletion, the name that PlusiKasuj_ROB hands back replaces the stored one.
            v_plik_rob.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
            TableROB_WydrukInw.ResetSource();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            // The engine is created before any task runs and is generated only after all tasks
            // have ended and the control has been removed from FormStack.
            IODrukarkaEkranPlik = new TextOutputEngine(this, Strings.STrim(parent.P_plik_LOS.Pelny_plik), false, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            TaskWydruk = Wydruk.Provide(this);
            TaskWydruk.Run();
            // TaskFinalize comes after Wydruk, so the work file is deleted only once printing has
            // finished.
            TaskFinalize();
            Terminate();
            FormStack.Stack.Remove(executionControl);
            // Clearing the field after Generate drops the engine; a later Run builds a new one.
            if (IODrukarkaEkranPlik != null) IODrukarkaEkranPlik.Generate();
            IODrukarkaEkranPlik = null;
        }

        public virtual void Terminate()
        {
            if (TaskWydruk != null) TaskWydruk.Terminate();
            if (TaskArkusz != null) TaskArkusz.Terminate();
            if (ProgPlusiNazwa_ROB_losowy != null) ProgPlusiNazwa_ROB_losowy.Terminate();
            if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
            if (ProgPlusiKasuj_ROB != null) ProgPlusiKasuj_ROB.Terminate();
            // Terminate ends every sub-program that was created, skipping any still null, and then
            // closes them the same way through CloseForm.
            CloseForm();
        }

        public virtual void CloseForm()
        {
            if (TaskWydruk != null) TaskWydruk.CloseForm();
            if (TaskArkusz != null) TaskArkusz.CloseForm();
            if (ProgPlusiNazwa_ROB_losowy != null) ProgPlusiNazwa_ROB_losowy.CloseForm();
            if (ProgPlusiCentr != null) ProgPlusiCentr.CloseForm();
            if (ProgPlusiKasuj_ROB != null) ProgPlusiKasuj_ROB.CloseForm();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Keys are passed only to the naming and deleting programs, and the result is always
            // false.
            if (ProgPlusiNazwa_ROB_losowy != null) ProgPlusiNazwa_ROB_losowy.ProcessKeys(sendKeyBack);
            if (ProgPlusiKasuj_ROB != null) ProgPlusiKasuj_ROB.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
