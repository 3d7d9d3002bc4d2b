/*
 * Copies the asset cards of the year and month chosen two levels up into the work file. Run points
 * the static TableROB_KASTRA source at the parent's trimmed work-file path and creates the table.
 * It then opens the card query and, for each row RowLoadData loads, runs a fresh LW task. The loop
 * ends when rows run out or the shared Esc flag is set. The work source is then reset and the
 * ExecutionControl is taken back off FormStack.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW
{
    /// <summary>
    /// Builds the work file (ROB_KASTRA under Selekcja's v_plik_rob) that Wydruk reads: each asset
    /// card of the chosen year and month is read and LW writes its row, until the print is stopped.
    /// </summary>
    public class Tworz_rob
    {
        /// <summary>
        /// Created only in Run, so RowLoadData and ProcessKeys-driven code need Run to have started
        /// first.
        /// </summary>
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(false, true)]
        public Selekcja parent;

        /// <summary>The asset card in hand, which LW copies into the work file.</summary>
        public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();
        /// <summary>
        /// Stays null until InitDatabase runs, which Run does before the first RowLoadData call.
        /// </summary>
        private DataEngine DataSource1tableAMNKaSTra;

        /// <summary>
        /// The LW task for the current row; each row replaces it after terminating the previous
        /// one.
        /// </summary>
        public LW TaskLW;

        public Tworz_rob() { RegisterFields(); }

        public Tworz_rob(Selekcja parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields() { reflect = new FieldStack(this, false); }

        public static Tworz_rob Provide(Selekcja parentControl) { return new Tworz_rob(parentControl); }

        private void InitDatabase()
        {
            tableAMNKaSTra.CreateTable();
            // Every column listed here needs a matching Read call in RowLoadData, or that field of
            // the shared record keeps its old value.
            tableAMNKaSTra.SetFields("Rok,Miesiac,KRST,NrInw,SyZak,SyStan,DSP,SyRodzWNP,SyGrRoMaj,SyRoMaj,SyGoWy,SyRodzDz,SyTyp,DzEkspl,WskWNP,SyGrWNP,Nazwa,StopaBil,WspPodwBil,LiczUmAm,MetodaBil,BlokadaBil,Sezon,WPBOMM,WPBORR,UmBOMM,UmBORR,WPPrzychMM,WPPrzychRR,UmPrzychMM,UmPrzychRR,WPRozOgMM,WPRozOgRR,UmRozOgMM,UmRozOgRR,UmBiezMM,UmBiezRR,UmKorMM,UmKorRR,WPBrutto,WPRozCzRR,UmNarast,UmRozCzRR,WskRozchCa");
            tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin)");
            tableAMNKaSTra.SetOrder(tableAMNKaSTra.GetKey(1, true));
            DataSource1tableAMNKaSTra = tableAMNKaSTra.GetSource();
            // Year and month come from the grandparent's parameters. They are bound as query
            // values, so they must be added before InitSource.
            DataSource1tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok((decimal)parent.parent.P_rok.Rok));
            DataSource1tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac((decimal)parent.parent.P_mc.Miesiac));
            DataSource1tableAMNKaSTra.InitSource();
        }

        /// <summary>The next card, unless the print was stopped (LW asks on Esc).</summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // The Esc flag is tested before reading, so a stop answered during the previous row's
            // LW ends the loop without loading another card. An empty result fails HasRow(0) and
            // runs no LW at all.
            if (parent.parent.v_Czy_nacis_ESC || !DataSource1tableAMNKaSTra.HasRow(RowNumber)) return false;
            DataRowView row = DataSource1tableAMNKaSTra.ReadRow(RowNumber);
                tableAMNKaSTra.ReadRok(row);
                tableAMNKaSTra.ReadMiesiac(row);
                tableAMNKaSTra.ReadKRST(row);
                tableAMNKaSTra.ReadNrInw(row);
                tableAMNKaSTra.ReadSyZak(row);
                tableAMNKaSTra.ReadSyStan(row);
                tableAMNKaSTra.ReadDSP(row);
                tableAMNKaSTra.ReadSyRodzWNP(row);
                tableAMNKaSTra.ReadSyGrRoMaj(row);
                tableAMNKaSTra.ReadSyRoMaj(row);
                tableAMNKaSTra.ReadSyGoWy(row);
                tableAMNKaSTra.ReadSyRodzDz(row);
                tableAMNKaSTra.ReadSyTyp(row);
                tableAMNKaSTra.ReadDzEkspl(row);
                tableAMNKaSTra.ReadWskWNP(row);
                tableAMNKaSTra.ReadSyGrWNP(row);
                tableAMNKaSTra.ReadNazwa(row);
                tableAMNKaSTra.ReadStopaBil(row);
                tableAMNKaSTra.ReadWspPodwBil(row);
                tableAMNKaSTra.ReadLiczUmAm(row);
                tableAMNKaSTra.ReadMetodaBil(row);
                tableAMNKaSTra.ReadBlokadaBil(row);
                tableAMNKaSTra.ReadSezon(row);
                tableAMNKaSTra.ReadWPBOMM(row);
                tableAMNKaSTra.ReadWPBORR(row);
                tableAMNKaSTra.ReadUmBOMM(row);
                tableAMNKaSTra.ReadUmBORR(row);
                tableAMNKaSTra.ReadWPPrzychMM(row);
                tableAMNKaSTra.ReadWPPrzychRR(row);
                tableAMNKaSTra.ReadUmPrzychMM(row);
                tableAMNKaSTra.ReadUmPrzychRR(row);
                tableAMNKaSTra.ReadWPRozOgMM(row);
                tableAMNKaSTra.ReadWPRozOgRR(row);
                tableAMNKaSTra.ReadUmRozOgMM(row);
                tableAMNKaSTra.ReadUmRozOgRR(row);
                tableAMNKaSTra.ReadUmBiezMM(row);
                tableAMNKaSTra.ReadUmBiezRR(row);
                tableAMNKaSTra.ReadUmKorMM(row);
                tableAMNKaSTra.ReadUmKorRR(row);
                tableAMNKaSTra.ReadWPBrutto(row);
                tableAMNKaSTra.ReadWPRozCzRR(row);
                tableAMNKaSTra.ReadUmNarast(row);
                tableAMNKaSTra.ReadUmRozCzRR(row);
                tableAMNKaSTra.ReadWskRozchCa(row);
            // The execution control is told which row is current only after all fields are read.
            executionControl.CurrentDataRow = RowNumber;
            return true;
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            // Stays on the stack for the whole loop and is removed only after Terminate.
            FormStack.Stack.Add(executionControl);
            // The static source must be set before CreateTable, so the table is created at the
            // work-file path rather than the default one.
            TableROB_KASTRA.SetSource(Strings.STrim(parent.v_plik_rob.Pelny_plik));
            new TableROB_KASTRA().CreateTable();
            InitDatabase();
            // With three cards, calls 0, 1 and 2 return true and call 3 returns false, so LW runs
            // three times.
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                // Ends the previous row's task before a new one replaces it.
                if (TaskLW != null) TaskLW.Terminate();
                TaskLW = LW.Provide(this);
                TaskLW.Run();
                executionControl.ApplicationEvents();
            }
            // Resets the static source only after all rows are written. Wydruk sets it again from
            // the same path.
            TableROB_KASTRA.ResetSource();
            // Also terminates the last row's LW, which the loop leaves open.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            // Closes the current LW's form as well, through CloseForm below.
            if (TaskLW != null) TaskLW.Terminate();
            CloseForm();
        }

        public virtual void CloseForm()
        {
            if (TaskLW != null) TaskLW.CloseForm();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Keys go to the current LW. Its result is not used, and this method always returns
            // false.
            if (TaskLW != null) TaskLW.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
