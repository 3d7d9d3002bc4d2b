/*
 * Keeps one DefKontMPK record in step with the parent's current DefKontMPK row. It looks up the
 * record keyed by the year and month of parent.parent.v_data.Data, the KRST and NrInw of
 * parent.parent.parent.parent.tableINFODOKLink113, and the parent row's NrKol.Numer, or keys an
 * empty buffer when no record exists. Run then copies MPKSKUP, MPKNSKUP and UdzialProcent from the
 * parent row into that buffer and writes it. RowLoadData lets the loop body run at most once per
 * Run.
 */
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.PlusPrzekazywanie_ZM_ODP_MILARO
{
    public class LinkWrite_DefKont
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public DefKont_klucz parent;

        /// <summary>
        /// Created in InitDatabase and re-queried by DataInitialize; when it is null the buffer is
        /// neither read nor keyed, and keeps whatever field values it already held.
        /// </summary>
        private DataEngine DataSource_tableDefKontMPK;

        /// <summary>
        /// Buffer for the record that Run writes; all eleven registered fields are either read from
        /// the match or set to defaults.
        /// </summary>
        public TableDefKontMPK tableDefKontMPKLink0 = new TableDefKontMPK();

        public LinkWrite_DefKont()
        {
            RegisterFields();
        }

        public LinkWrite_DefKont(DefKont_klucz parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        // rejestracja pol struktury
        private void RegisterFields()
        {
            // Registers the five key fields plus MPKSKUP, MPKNSKUP, UdzialProcent, RokS, GrNum and
            // NrDok.
            reflect = new FieldStack(this, false);
            tableDefKontMPKLink0.RegisterRok(reflect);
            tableDefKontMPKLink0.RegisterMies(reflect);
            tableDefKontMPKLink0.RegisterKRST(reflect);
            tableDefKontMPKLink0.RegisterNrInw(reflect);
            tableDefKontMPKLink0.RegisterNrKol(reflect);
            tableDefKontMPKLink0.RegisterMPKSKUP(reflect);
            tableDefKontMPKLink0.RegisterMPKNSKUP(reflect);
            tableDefKontMPKLink0.RegisterUdzialProcent(reflect);
            tableDefKontMPKLink0.RegisterRokS(reflect);
            tableDefKontMPKLink0.RegisterGrNum(reflect);
            tableDefKontMPKLink0.RegisterNrDok(reflect);
        }

        private void ResetDirty()
        {
            tableDefKontMPKLink0.ResetDirty();
        }

        public static LinkWrite_DefKont Provide(DefKont_klucz parentControl)
        {
            return new LinkWrite_DefKont(parentControl);
        }

        /// <summary>
        /// Inicjuje wartości pól połączonych tabel na podstawie parentControl
        /// </summary>
        private void RowInitialize()
        {
            // Runs after every successful load, so these three parent values overwrite what the
            // stored record held; the other fields keep their loaded or defaulted values.
            tableDefKontMPKLink0.MPKSKUP = parent.tableDefKontMPK.MPKSKUP;
            tableDefKontMPKLink0.MPKNSKUP = parent.tableDefKontMPK.MPKNSKUP;
            tableDefKontMPKLink0.UdzialProcent = parent.tableDefKontMPK.UdzialProcent;
        }

        /// <summary>
        /// Inicjalizacja połączonych zbiorów danych
        /// </summary>
        private void InitDatabase()
        {
            tableDefKontMPKLink0.SetFields("Rok,Mies,KRST,NrInw,NrKol,MPKSKUP,MPKNSKUP,UdzialProcent,RokS,GrNum,NrDok");
            tableDefKontMPKLink0.CreateTable();
            // The filter uses all five key columns; their values are supplied in DataInitialize
            // each time a row is loaded.
            tableDefKontMPKLink0.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
            tableDefKontMPKLink0.SetOrder(tableDefKontMPKLink0.GetKey(1, true));
            DataSource_tableDefKontMPK = tableDefKontMPKLink0.GetSource();
        }

        /// <summary>
        /// Główna - automatycznie wygenerowana - pętla przetwarzania
        /// </summary>
        public virtual void Run()
        {
            // Created per Run; its CurrentDataRow governs the single-pass check in RowLoadData.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
        
            // The loop runs at most once, because RowLoadData returns false once CurrentDataRow is
            // no longer -1.
            for (int rows_processed = 0; RowLoadData(rows_processed); rows_processed++)
            {
                RowInitialize();
                // Every mode branch performs the same Write; the modes only decide whether a Write
                // happens.
                if (executionControl.IsCreateMode)
                {
                    tableDefKontMPKLink0.Write();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableDefKontMPKLink0.Write();
                }
                if (executionControl.IsSelectMode)
                {
                    tableDefKontMPKLink0.Write();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableDefKontMPKLink0.Write();
                }
                executionControl.ApplicationEvents();
            }

            // Terminate does nothing here, and executionControl is then removed from FormStack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Generowany automatycznie szkielet metody kończącej działanie programu
        /// </summary>
        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// Funkcja, która powoduje pobranie danych odpowiadających w tabeli połączonej
        /// o numerze RowNumber
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool result;
            bool cond = true; // warunek zakonczenia przygladania biezacemu wierszowi
            // With cond fixed at true, any call made after CurrentDataRow has been set returns
            // false without loading. For example, if CurrentDataRow starts at -1, the first call
            // loads and sets it to 0, and the second call ends Run's loop.
            if (executionControl.CurrentDataRow !=  -1)
            {
                if (cond)
                {
                    executionControl.DisableKeys = false;
                    return false; // nie zaadresowac jeszcze raz wiersza po for-petli
                }
            }
            // DataInitialize always returns true, so getting here means Run's loop body will run.
            result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (result)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;                
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        /// <summary>
        /// Inicjuje pola połączonej tabeli lub - gdy brak odpowiadającego wiersza
        /// - ustawia pola połączonej tabeli na wartości klucza i wartości domyślne
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            // The identity is cleared first, so a null source or a missing match cannot leave an
            // earlier record's identity in the buffer.
            tableDefKontMPKLink0.ResetIdentity();
            if (DataSource_tableDefKontMPK != null)
            {
                // Year and month come from the date in parent.parent.v_data, KRST and NrInw from
                // tableINFODOKLink113 four parents up, and NrKol from the parent's current
                // DefKontMPK row; each value is passed as both Min and Max.
                DataSource_tableDefKontMPK.AddQuery("RokMin", tableDefKontMPKLink0.PrepareRok(parent.parent.v_data.Data.Year));
                DataSource_tableDefKontMPK.AddQuery("RokMax", tableDefKontMPKLink0.PrepareRok(parent.parent.v_data.Data.Year));
                DataSource_tableDefKontMPK.AddQuery("MiesMin", tableDefKontMPKLink0.PrepareMies(Dates.Month(parent.parent.v_data.Data)));
                DataSource_tableDefKontMPK.AddQuery("MiesMax", tableDefKontMPKLink0.PrepareMies(Dates.Month(parent.parent.v_data.Data)));
                DataSource_tableDefKontMPK.AddQuery("KRSTMin", tableDefKontMPKLink0.PrepareKRST(parent.parent.parent.parent.tableINFODOKLink113.KRST));
                DataSource_tableDefKontMPK.AddQuery("KRSTMax", tableDefKontMPKLink0.PrepareKRST(parent.parent.parent.parent.tableINFODOKLink113.KRST));
                DataSource_tableDefKontMPK.AddQuery("NrInwMin", tableDefKontMPKLink0.PrepareNrInw(parent.parent.parent.parent.tableINFODOKLink113.NrInw));
                DataSource_tableDefKontMPK.AddQuery("NrInwMax", tableDefKontMPKLink0.PrepareNrInw(parent.parent.parent.parent.tableINFODOKLink113.NrInw));
                DataSource_tableDefKontMPK.AddQuery("NrKolMin", tableDefKontMPKLink0.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer));
                DataSource_tableDefKontMPK.AddQuery("NrKolMax", tableDefKontMPKLink0.PrepareNrKol(parent.tableDefKontMPK.NrKol.Numer));
                DataSource_tableDefKontMPK.ReinitSource();
            }
            System.Data.DataRowView dtr;
            if (DataSource_tableDefKontMPK != null)
            {
                // Only the first matching row is read.
                if (DataSource_tableDefKontMPK.HasRow(0))
                {
                    dtr = DataSource_tableDefKontMPK.ReadRow(0);
                    tableDefKontMPKLink0.ReadIdentity(dtr);
                    tableDefKontMPKLink0.ReadRok(dtr);
                    tableDefKontMPKLink0.ReadMies(dtr);
                    tableDefKontMPKLink0.ReadKRST(dtr);
                    tableDefKontMPKLink0.ReadNrInw(dtr);
                    tableDefKontMPKLink0.ReadNrKol(dtr);
                    tableDefKontMPKLink0.ReadMPKSKUP(dtr);
                    tableDefKontMPKLink0.ReadMPKNSKUP(dtr);
                    tableDefKontMPKLink0.ReadUdzialProcent(dtr);
                    tableDefKontMPKLink0.ReadRokS(dtr);
                    tableDefKontMPKLink0.ReadGrNum(dtr);
                    tableDefKontMPKLink0.ReadNrDok(dtr);
                }
                else
                {
                    // No stored record: the buffer gets the lookup key, for example NrKol.Numer 2
                    // from the parent row, along with empty MPK codes and GrNum and zero
                    // UdzialProcent, RokS and NrDok.
                    tableDefKontMPKLink0.ResetIdentity();
                    tableDefKontMPKLink0.Rok.Rok = parent.parent.v_data.Data.Year;
                    tableDefKontMPKLink0.Mies.Miesiac = Dates.Month(parent.parent.v_data.Data);
                    tableDefKontMPKLink0.KRST.KRST = parent.parent.parent.parent.tableINFODOKLink113.KRST;
                    tableDefKontMPKLink0.NrInw.S_Indeks = parent.parent.parent.parent.tableINFODOKLink113.NrInw;
                    tableDefKontMPKLink0.NrKol.Numer = parent.tableDefKontMPK.NrKol.Numer;
                    tableDefKontMPKLink0.MPKSKUP = "";
                    tableDefKontMPKLink0.MPKNSKUP = "";
                    tableDefKontMPKLink0.UdzialProcent = 0;
                    tableDefKontMPKLink0.RokS.Rok = 0;
                    tableDefKontMPKLink0.GrNum = "";
                    tableDefKontMPKLink0.NrDok.NR_dokumentu = 0;
                }
            }
            // Returns true even when the source is null or nothing matched, so a failed lookup
            // still leads to a Write in Run.
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // No key handling here; the result is always false.
            return false;
        }
    }
}
