/*
 * For each card of the year, or for the one inventory number named in the range, the code splits
 * the number and runs a Kasuj step on it. Run binds TableSTOSNRINW to the work file named by
 * parent.parent.v_plik_ROB, then opens the card query in InitDatabase. It loops while RowLoadData
 * reads the next card into tableKaOpis and fills v_stale and v_zmienne, creating and running a
 * Kasuj for each card. Afterwards Terminate closes the last step and drops the source, and the
 * table source is reset.
 */
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusStos_NrInw_buduj_PROC
{
    /// <summary>
    /// Takes the numbers the year's cards use out of the stack: it reads the cards of the range as
    /// buduj_stos does, splits each inventory number the same way into its fixed part (v_stale) and
    /// its running number (v_zmienne), and lets Kasuj delete that entry of the stack (the work
    /// file). Written from Kasuj and buduj_stos.
    /// </summary>
    public class Kasowanie_uzywanych
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(false, true)]
        public Okno_Kasowanie parent;

        public TableKaOpis tableKaOpis = new TableKaOpis();
        public DataEngine DataSourcetableKaOpis;
        /// <summary>
        /// Overwritten for every card by RowLoadData and registered in reflect as v-stale and
        /// v-zmienne.
        /// </summary>
        private DataS_Indeks data_v_stale = new DataS_Indeks();
        private DataS_Indeks data_v_zmienne = new DataS_Indeks();
        /// <summary>
        /// Holds only the latest card's step, since each loop pass replaces it; Terminate reaches
        /// just that one.
        /// </summary>
        public Kasuj TaskKasuj;

        public Kasowanie_uzywanych(Okno_Kasowanie parentControl)
        {
            parent = parentControl;
            reflect = new FieldStack(this, false);
            tableKaOpis.RegisterRokS(reflect);
            tableKaOpis.RegisterNrInw(reflect);
            data_v_stale.Register(reflect, "v-stale");
            data_v_zmienne.Register(reflect, "v-zmienne");
        }

        public virtual DataS_Indeks v_stale { get { return data_v_stale; } }
        public virtual DataS_Indeks v_zmienne { get { return data_v_zmienne; } }

        public static Kasowanie_uzywanych Provide(Okno_Kasowanie parentControl)
        {
            return new Kasowanie_uzywanych(parentControl);
        }

        private void InitDatabase()
        {
            // The year, the range and the split settings all come from the grandparent.
            PlusStos_NrInw_buduj_PROC proc = parent.parent;
            tableKaOpis.SetFields("RokS,NrInw,SyZak,SyStan,SyMod,KRST");
            tableKaOpis.CreateTable();
            // When @NrInwMinOption is 1 the number test drops out and every card of the year is
            // read; otherwise only the card with that NrInw.
            tableKaOpis.SetWhereFilter("(RokS = @RokSMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
            tableKaOpis.SetOrder(tableKaOpis.GetKey(5, true));
            DataSourcetableKaOpis = tableKaOpis.GetSource();
            DataSourcetableKaOpis.AddQuery("RokSMin", tableKaOpis.PrepareRokS(proc.PAR_Rok_S.Rok));
            DataSourcetableKaOpis.AddQuery("RokSMax", tableKaOpis.PrepareRokS(proc.PAR_Rok_S.Rok));
            DataSourcetableKaOpis.AddOption("NrInwMin", tableKaOpis.PrepareNrInw(proc.v_Rng_NrInw.S_Indeks));
            DataSourcetableKaOpis.AddOption("NrInwMax", tableKaOpis.PrepareNrInw(proc.v_Rng_NrInw.S_Indeks));
            DataSourcetableKaOpis.InitSource();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // Bound before the query and reset only after the control is popped, so every Kasuj
            // step works on the same work file.
            TableSTOSNRINW.SetSource(Strings.STrim(parent.parent.v_plik_ROB.Pelny_plik));
            InitDatabase();
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                // A new step per card, run to completion before the next card is loaded.
                TaskKasuj = Kasuj.Provide(this);
                TaskKasuj.Run();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
            TableSTOSNRINW.ResetSource();
        }

        public virtual void Terminate()
        {
            if (TaskKasuj != null)
            {
                TaskKasuj.Terminate();
            }
            // With the source dropped, any later RowLoadData returns false at once.
            DataSourcetableKaOpis = null;
        }

        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// Loads card row RowNumber and splits its inventory number; false after the last card
        /// or on Esc.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            PlusStos_NrInw_buduj_PROC proc = parent.parent;
            tableKaOpis.ResetIdentity();
            // Stops after the last card, once Terminate has dropped the source, or as soon as Esc
            // is pressed; identity was cleared just before, so a stop leaves no card loaded.
            if (DataSourcetableKaOpis == null || !DataSourcetableKaOpis.HasRow(RowNumber) || Keyboard.PoolEscKey())
            {
                return false;
            }
            DataRowView row = DataSourcetableKaOpis.ReadRow(RowNumber);
            tableKaOpis.ReadIdentity(row);
            tableKaOpis.ReadRokS(row);
            tableKaOpis.ReadNrInw(row);
            v_stale.S_Indeks = Strings.SSubstring(tableKaOpis.NrInw.S_Indeks, 1, proc.v_NrStart);
            // Example: v_NrStart 4 and NrInw ABCD000123 give v_stale ABCD, and the running part
            // starts after Max(4, 0), at position 5, taking up to 10 characters: 000123. With
            // v_NrStart 2 and v_KrstwNrInw true it starts after 3, at position 4.
            v_zmienne.S_Indeks = Strings.SSubstring(tableKaOpis.NrInw.S_Indeks, Numbers.Max(proc.v_NrStart, proc.v_KrstwNrInw ? 3 : 0) + 1, 10);
            executionControl.CurrentDataRow = RowNumber;
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
