using System;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1
{
    /// <summary>
    /// The selection of the statement: names the working file (v_plik_rob, which R_i_M and
    /// Tworz_rob read through their parents), creates it, lets R_i_M fill it month by month, runs
    /// Wydruk, which prints it into this task's output, and deletes it at the end.
    /// </summary>
    public class Selekcja
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(false, true)]
        public P_Analitytczn_zest_obr_i_stan_1 parent;

        /// <summary>The output the report lines of Wydruk and its tasks are appended to.</summary>
        public TextOutputEngine IODrukarkaEkranPlik;

        private DataPelny_plik data_v_plik_rob = new DataPelny_plik();

        public R_i_M TaskR_i_M;
        public Wydruk TaskWydruk;
        public IPlusiNazwa_ROB_losowy ProgPlusiNazwa_ROB_losowy;
        public IPlusiKasuj_ROB ProgPlusiKasuj_ROB;

        public Selekcja() { RegisterFields(); }

        public Selekcja(P_Analitytczn_zest_obr_i_stan_1 parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The working file ROB_KarDok_II of this run.</summary>
        public virtual DataPelny_plik v_plik_rob { get { return data_v_plik_rob; } }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            data_v_plik_rob.Register(reflect, "v_plik_rob");
        }

        public static Selekcja Provide(P_Analitytczn_zest_obr_i_stan_1 parentControl) { return new Selekcja(parentControl); }

        /// <summary>The working file's name and the file itself.</summary>
        private void TaskInitialize()
        {
            ProgPlusiNazwa_ROB_losowy = ClassRepository.Repository.Provide<IPlusiNazwa_ROB_losowy>(this);
            ProgPlusiNazwa_ROB_losowy.Run(v_plik_rob.Pelny_plik);
            v_plik_rob.Pelny_plik = ProgPlusiNazwa_ROB_losowy.RET_Plik_roboczy.Pelny_plik;
            TableROB_KarDok_II.SetSource(Strings.STrim(v_plik_rob.Pelny_plik));
            new TableROB_KarDok_II().CreateTable();
            TableROB_KarDok_II.ResetSource();
        }

        /// <summary>Deletes the working file.</summary>
        private void TaskFinalize()
        {
            ProgPlusiKasuj_ROB = ClassRepository.Repository.Provide<IPlusiKasuj_ROB>(this);
            ProgPlusiKasuj_ROB.Run(v_plik_rob.Pelny_plik);
            v_plik_rob.Pelny_plik = ProgPlusiKasuj_ROB.P_Plik_roboczy;
        }

        /// <summary>
        /// R_i_M fills the working file over the months of the period; Wydruk prints it unless
        /// the collecting was stopped with Esc.
        /// </summary>
        private void RowInitialize()
        {
            if (TaskR_i_M != null) TaskR_i_M.Terminate();
            TaskR_i_M = R_i_M.Provide(this);
            TaskR_i_M.Run();
            if (parent.v_Czy_nacis_ESC) return;
            TaskWydruk = Wydruk.Provide(this);
            TaskWydruk.Run();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            IODrukarkaEkranPlik = new TextOutputEngine(this, Strings.STrim(parent.P_plik_LOS.Pelny_plik), false, true);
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
            IODrukarkaEkranPlik.Generate();
            IODrukarkaEkranPlik = null;
        }

        public virtual void Terminate()
        {
            if (TaskR_i_M != null) TaskR_i_M.Terminate();
            if (TaskWydruk != null) TaskWydruk.Terminate();
            if (ProgPlusiNazwa_ROB_losowy != null) ProgPlusiNazwa_ROB_losowy.Terminate();
            if (ProgPlusiKasuj_ROB != null) ProgPlusiKasuj_ROB.Terminate();
            CloseForm();
        }

        public virtual void CloseForm()
        {
            if (TaskR_i_M != null) TaskR_i_M.CloseForm();
            if (TaskWydruk != null) TaskWydruk.CloseForm();
        }

        /// <summary>One pass.</summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            if (executionControl.CurrentDataRow != -1) return false;
            executionControl.CurrentDataRow = RowNumber;
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskR_i_M != null) TaskR_i_M.ProcessKeys(sendKeyBack);
            if (TaskWydruk != null) TaskWydruk.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
