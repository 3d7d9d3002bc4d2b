/*
 * Walks the AMCzSkl rows that match the year, month and KRST of
 * parent.parent.tableAMDokOperLink15, and optionally its NrInw. For each row it loads, or
 * prepares, the ROB_Zmiana_Klucza row that has the same key and an NrKol equal to that row's
 * NrCzSkl. Run builds both data sources in InitDatabase, then steps through rows with RowLoadData
 * and DataInitialize. Per row it applies Insert, Update or Delete to AMCzSkl according to the
 * execution mode and writes the linked row. After the loop it starts the Zmiana_klucza subtask
 * once and tears down. An NrCzSkl update event on tableAMCzSkl re-runs the linked lookup, and
 * DataInitialize detaches that handler while it fills the buffers.
 */
using System;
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
    // klucz czesci skladowej
    public class CzSklad_klucz
    {
        // dane
        public ExecutionControl executionControl;
        /// <summary>
        /// FieldStack built in RegisterFields over this instance; each constructor fills it with
        /// the key fields of both table buffers.
        /// </summary>
        public FieldStack reflect;

        // parent
        [ParentProgram(false, true)]
        public Przekazywanie parent;

        /// <summary>
        /// Source over AMCzSkl created in InitDatabase; when it is null, DataInitialize returns
        /// false outside create mode, so Run's loop body does not run there.
        /// </summary>
        public DataEngine DataSourcetableAMCzSkl;

        /// <summary>
        /// Null until TaskFinalize runs after the row loop; Terminate, CloseForm and ProcessKeys
        /// check for null before forwarding to it.
        /// </summary>
        public Zmiana_klucza TaskZmiana_klucza;

        /// <summary>
        /// Buffer for the current AMCzSkl row; DataInitialize fills its key fields per row, and its
        /// NrCzSkl update event drives the linked reload.
        /// </summary>
        public TableAMCzSkl tableAMCzSkl = new TableAMCzSkl();
        /// <summary>
        /// Buffer for the linked row, matched on the document key plus NrKol equal to
        /// tableAMCzSkl.NrCzSkl; when nothing matches it is filled with those key values instead.
        /// </summary>
        public TableROB_Zmiana_Klucza tableROB_Zmiana_KluczaLink6 = new TableROB_Zmiana_Klucza();
        
        /// <summary>
        /// Source over ROB_Zmiana_Klucza, re-queried for every AMCzSkl row; when it is null the
        /// linked buffer is neither read nor keyed.
        /// </summary>
        private DataEngine DataSource_tableROB_Zmiana_Klucza_Link6;

        /// <summary>
        /// The parameterless form leaves parent null, while InitDatabase and the row loads
        /// dereference parent.parent, so parent must be set before Run.
        /// </summary>
        public CzSklad_klucz()
        {
            RegisterFields();
        }

        public CzSklad_klucz(Przekazywanie parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Re-runs the linked lookup for the current AMCzSkl row and either reads the first match
        /// or keys an empty buffer; DataInitialize repeats these same steps inline, so any change
        /// to the key mapping must be made in both places.
        /// </summary>
        private void LoadTableRow6_tableROB_Zmiana_Klucza()
        {
            // odczyt danych tabeli tableROB_Zmiana_Klucza zgodnie z kluczem glownej tabeli
            if (DataSource_tableROB_Zmiana_Klucza_Link6 != null)
            {
                // Year, month, KRST and NrInw come from the parent document row and NrKol from
                // this component row; each value is passed as both the Min and the Max parameter.
                DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("RokMin", tableROB_Zmiana_KluczaLink6.PrepareRok(parent.parent.tableAMDokOperLink15.Rok));
                DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("RokMax", tableROB_Zmiana_KluczaLink6.PrepareRok(parent.parent.tableAMDokOperLink15.Rok));
                DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("McMin", tableROB_Zmiana_KluczaLink6.PrepareMc(parent.parent.tableAMDokOperLink15.Mies));
                DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("McMax", tableROB_Zmiana_KluczaLink6.PrepareMc(parent.parent.tableAMDokOperLink15.Mies));
                DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("KRSTMin", tableROB_Zmiana_KluczaLink6.PrepareKRST(parent.parent.tableAMDokOperLink15.KRST));
                DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("KRSTMax", tableROB_Zmiana_KluczaLink6.PrepareKRST(parent.parent.tableAMDokOperLink15.KRST));
                DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("NrInwMin", tableROB_Zmiana_KluczaLink6.PrepareNrInw(parent.parent.tableAMDokOperLink15.NrInw));
                DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("NrInwMax", tableROB_Zmiana_KluczaLink6.PrepareNrInw(parent.parent.tableAMDokOperLink15.NrInw));
                DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("NrKolMin", tableROB_Zmiana_KluczaLink6.PrepareNrKol(tableAMCzSkl.NrCzSkl));
                DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("NrKolMax", tableROB_Zmiana_KluczaLink6.PrepareNrKol(tableAMCzSkl.NrCzSkl));
                // Re-runs the query with the parameters just set, so HasRow(0) below reflects the
                // current row's key.
                DataSource_tableROB_Zmiana_Klucza_Link6.ReinitSource();
            }
            if (DataSource_tableROB_Zmiana_Klucza_Link6 != null)
            {
                // Only the first matching row is read.
                if (DataSource_tableROB_Zmiana_Klucza_Link6.HasRow(0))
                {
                    System.Data.DataRowView dtr = DataSource_tableROB_Zmiana_Klucza_Link6.ReadRow(0);
                    tableROB_Zmiana_KluczaLink6.ReadIdentity(dtr);
                    tableROB_Zmiana_KluczaLink6.ReadRok(dtr);
                    tableROB_Zmiana_KluczaLink6.ReadMc(dtr);
                    tableROB_Zmiana_KluczaLink6.ReadKRST(dtr);
                    tableROB_Zmiana_KluczaLink6.ReadNrInw(dtr);
                    tableROB_Zmiana_KluczaLink6.ReadNrKol(dtr);
                }
                else
                {
                    // No match: the identity is cleared and the key is copied in. For example, a
                    // component with NrCzSkl 3 gives a buffer with NrKol.NrCzSkl 3 and the
                    // document's year, month, KRST and NrInw, so the later Write in Run receives a
                    // fully keyed buffer.
                    tableROB_Zmiana_KluczaLink6.ResetIdentity();
                    tableROB_Zmiana_KluczaLink6.Rok.Rok = (int) parent.parent.tableAMDokOperLink15.Rok;
                    tableROB_Zmiana_KluczaLink6.Mc.Miesiac = (int) parent.parent.tableAMDokOperLink15.Mies;
                    tableROB_Zmiana_KluczaLink6.KRST.KRST = (int) parent.parent.tableAMDokOperLink15.KRST;
                    tableROB_Zmiana_KluczaLink6.NrInw.S_Indeks = parent.parent.tableAMDokOperLink15.NrInw;
                    tableROB_Zmiana_KluczaLink6.NrKol.NrCzSkl = (int) tableAMCzSkl.NrCzSkl;
                }
            }
        }

        // handlery zdarzen procesowanych rekordow
        private void Update_NrCzSklTableAMCzSkl(object sender, EventArgs e)
        {
            // Runs when tableAMCzSkl raises its NrCzSkl update event, so the linked row follows
            // the new part number.
            LoadTableRow6_tableROB_Zmiana_Klucza();
        }

        private void RegisterUpdateHandlers()
        {
            // Attached in Run before the loop, and reattached at every exit of DataInitialize,
            // which detaches it while it fills the buffers.
            tableAMCzSkl.eventUpdate_NrCzSkl += new EventHandler(this.Update_NrCzSklTableAMCzSkl);
        }

        private void UnregisterUpdateHandlers()
        {
            // Removing through a new delegate works because delegate equality compares the target
            // and the method; Terminate detaches the handler at the end of Run.
            tableAMCzSkl.eventUpdate_NrCzSkl -= new EventHandler(this.Update_NrCzSklTableAMCzSkl);
        }

        // rejestracja pol struktury
        private void RegisterFields()
        {
            // Registers the five key fields of each buffer; the linked table names them Mc and
            // NrKol where AMCzSkl uses Miesiac and NrCzSkl.
            reflect = new FieldStack(this, false);
            tableAMCzSkl.RegisterRok(reflect);
            tableAMCzSkl.RegisterMiesiac(reflect);
            tableAMCzSkl.RegisterKRST(reflect);
            tableAMCzSkl.RegisterNrInw(reflect);
            tableAMCzSkl.RegisterNrCzSkl(reflect);
            tableROB_Zmiana_KluczaLink6.RegisterRok(reflect);
            tableROB_Zmiana_KluczaLink6.RegisterMc(reflect);
            tableROB_Zmiana_KluczaLink6.RegisterKRST(reflect);
            tableROB_Zmiana_KluczaLink6.RegisterNrInw(reflect);
            tableROB_Zmiana_KluczaLink6.RegisterNrKol(reflect);
        }

        private void ResetDirty()
        {
            // Called on both exits of RowLoadData, so each row starts with cleared dirty flags on
            // both buffers.
            tableAMCzSkl.ResetDirty();
            tableROB_Zmiana_KluczaLink6.ResetDirty();
        }

        public static CzSklad_klucz Provide(Przekazywanie parentControl)
        {
            // Static factory equivalent to the parent-taking constructor.
            return new CzSklad_klucz(parentControl);
        }

        // uruchomienie zadania podrzednego
        private void TaskFinalize()
        {
            // The subtask receives this instance as its parent; storing it in TaskZmiana_klucza
            // lets Terminate and CloseForm reach it afterwards.
            TaskZmiana_klucza = Zmiana_klucza.Provide(this);
            TaskZmiana_klucza.Run();
        }

        /// <summary>
        /// Inicjalizacja połączonych zbiorów danych
        /// </summary>
        private void InitDatabase()
        {
            // Uses executionControl, so InitDatabase must follow its creation in Run.
            executionControl.RestoreCurrentMode();
            tableAMCzSkl.SetFields("Rok,Miesiac,KRST,NrInw,NrCzSkl");
            tableAMCzSkl.CreateTable();
            // When @NrInwMinOption is 1 the NrInw comparison is skipped and every inventory number
            // for the period and KRST matches; the NrInw value is supplied through AddOption
            // below, unlike the other keys.
            tableAMCzSkl.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
            // A custom sort held by executionControl overrides the table's key order.
            tableAMCzSkl.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMCzSkl.GetKey(1, true));
            DataSourcetableAMCzSkl = tableAMCzSkl.GetSource();
            // With no source nothing is queried, and DataInitialize then returns false for every
            // row outside create mode.
            if (DataSourcetableAMCzSkl != null)
            {
                DataSourcetableAMCzSkl.AddQuery("RokMin", tableAMCzSkl.PrepareRok(parent.parent.tableAMDokOperLink15.Rok));
                DataSourcetableAMCzSkl.AddQuery("RokMax", tableAMCzSkl.PrepareRok(parent.parent.tableAMDokOperLink15.Rok));
                DataSourcetableAMCzSkl.AddQuery("MiesiacMin", tableAMCzSkl.PrepareMiesiac(parent.parent.tableAMDokOperLink15.Mies));
                DataSourcetableAMCzSkl.AddQuery("MiesiacMax", tableAMCzSkl.PrepareMiesiac(parent.parent.tableAMDokOperLink15.Mies));
                DataSourcetableAMCzSkl.AddQuery("KRSTMin", tableAMCzSkl.PrepareKRST(parent.parent.tableAMDokOperLink15.KRST));
                DataSourcetableAMCzSkl.AddQuery("KRSTMax", tableAMCzSkl.PrepareKRST(parent.parent.tableAMDokOperLink15.KRST));
                DataSourcetableAMCzSkl.AddOption("NrInwMin", tableAMCzSkl.PrepareNrInw(parent.parent.tableAMDokOperLink15.NrInw));
                DataSourcetableAMCzSkl.AddOption("NrInwMax", tableAMCzSkl.PrepareNrInw(parent.parent.tableAMDokOperLink15.NrInw));
                // InitSource runs once here; the linked source below is only configured, and it is
                // queried per row with ReinitSource.
                DataSourcetableAMCzSkl.InitSource();
            }
            tableROB_Zmiana_KluczaLink6.SetFields("Rok,Mc,KRST,NrInw,NrKol");
            tableROB_Zmiana_KluczaLink6.CreateTable();
            // The filter fixes all five key columns; their parameters are supplied per row in
            // DataInitialize and LoadTableRow6_tableROB_Zmiana_Klucza.
            tableROB_Zmiana_KluczaLink6.SetWhereFilter("(Rok = @RokMin) AND (Mc = @McMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
            tableROB_Zmiana_KluczaLink6.SetOrder(tableROB_Zmiana_KluczaLink6.GetKey(1, true));
            DataSource_tableROB_Zmiana_Klucza_Link6 = tableROB_Zmiana_KluczaLink6.GetSource();
        }

        /// <summary>
        /// Głowna - automatycznie wygenerowana - pętla przetwarzania
        /// </summary>
        public virtual void Run()
        {
            // Created before InitDatabase, which calls RestoreCurrentMode on it, and kept on
            // FormStack for the duration of Run.
            executionControl = new ExecutionControl('M', true, true, true, true);
            RegisterUpdateHandlers();
            FormStack.Stack.Add(executionControl);
            InitDatabase();
        
            // RowLoadData loads row rows_processed into the buffers and returns false once
            // DataInitialize reports no row, which ends the loop.
            for (int rows_processed = 0; RowLoadData(rows_processed); rows_processed++)
            {
                // The four mode checks are independent ifs; the linked row is written in every
                // mode, while AMCzSkl gets Insert, Update or Delete and is not changed in select
                // mode.
                if (executionControl.IsCreateMode)
                {
                    tableAMCzSkl.Insert();
                    tableROB_Zmiana_KluczaLink6.Write();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMCzSkl.Update();
                    tableROB_Zmiana_KluczaLink6.Write();
                }
                if (executionControl.IsSelectMode)
                {
                    tableROB_Zmiana_KluczaLink6.Write();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMCzSkl.Delete();
                    tableROB_Zmiana_KluczaLink6.Write();
                }
                // Lets pending application events run between rows.
                executionControl.ApplicationEvents();
            }

            // The subtask runs once after all rows, not once per row.
            TaskFinalize();

            // Terminate runs before executionControl leaves FormStack, so the subtask is ended
            // while this program's control is still on the stack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            // Null if TaskFinalize has not run yet.
            if (TaskZmiana_klucza != null)
            {
                TaskZmiana_klucza.Terminate();
            }
            // Balances the registration made at the start of Run.
            UnregisterUpdateHandlers();
        }

        public virtual void CloseForm()
        {
            if (TaskZmiana_klucza != null)
            {
                TaskZmiana_klucza.CloseForm();
            }
        }

        /// <summary>
        /// Ładuje dane rekordu głównego do buforów połączonych tabel
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while the buffers are loaded and are re-enabled on both return
            // paths.
            executionControl.DisableKeys = true;
            bool result = DataInitialize(RowNumber);
        
            // Recorded even when the load fails.
            executionControl.CurrentDataRow = RowNumber;
            bool cond = false; // warunek zakonczenia przygladania biezacemu wierszowi
            // Because cond is false here, the result of DataInitialize alone decides the return
            // value.
            if (result && !cond)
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

        private bool DataInitialize(int RowNumber)
        {
            // Handlers are detached while fields are filled, so a change made here cannot trigger
            // a second linked reload; each of the three return paths reattaches them.
            UnregisterUpdateHandlers();
            // Outside create mode the row comes from the AMCzSkl source; in create mode the buffer
            // is zeroed instead.
            if (!executionControl.IsCreateMode)
            {
                tableAMCzSkl.ResetIdentity();
                tableROB_Zmiana_KluczaLink6.ResetIdentity();
                // A missing source, or no row at RowNumber, makes this return false, which ends
                // Run's loop.
                if (DataSourcetableAMCzSkl == null)
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                if (!DataSourcetableAMCzSkl.HasRow(RowNumber))
                {
                    RegisterUpdateHandlers();
                    return false;
                }
                // The AMCzSkl fields must be read before the linked query, because NrKolMin is
                // taken from NrCzSkl.
                System.Data.DataRowView dtr = DataSourcetableAMCzSkl.ReadRow(RowNumber);
                tableAMCzSkl.ReadIdentity(dtr);
                tableAMCzSkl.ReadRok(dtr);
                tableAMCzSkl.ReadMiesiac(dtr);
                tableAMCzSkl.ReadKRST(dtr);
                tableAMCzSkl.ReadNrInw(dtr);
                tableAMCzSkl.ReadNrCzSkl(dtr);

                // pobieranie danych tabeli tableROB_Zmiana_Klucza zgodnie z kluczem glownej tabeli
                if (DataSource_tableROB_Zmiana_Klucza_Link6 != null)
                {
                    DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("RokMin", tableROB_Zmiana_KluczaLink6.PrepareRok(parent.parent.tableAMDokOperLink15.Rok));
                    DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("RokMax", tableROB_Zmiana_KluczaLink6.PrepareRok(parent.parent.tableAMDokOperLink15.Rok));
                    DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("McMin", tableROB_Zmiana_KluczaLink6.PrepareMc(parent.parent.tableAMDokOperLink15.Mies));
                    DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("McMax", tableROB_Zmiana_KluczaLink6.PrepareMc(parent.parent.tableAMDokOperLink15.Mies));
                    DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("KRSTMin", tableROB_Zmiana_KluczaLink6.PrepareKRST(parent.parent.tableAMDokOperLink15.KRST));
                    DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("KRSTMax", tableROB_Zmiana_KluczaLink6.PrepareKRST(parent.parent.tableAMDokOperLink15.KRST));
                    DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("NrInwMin", tableROB_Zmiana_KluczaLink6.PrepareNrInw(parent.parent.tableAMDokOperLink15.NrInw));
                    DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("NrInwMax", tableROB_Zmiana_KluczaLink6.PrepareNrInw(parent.parent.tableAMDokOperLink15.NrInw));
                    DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("NrKolMin", tableROB_Zmiana_KluczaLink6.PrepareNrKol(tableAMCzSkl.NrCzSkl));
                    DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("NrKolMax", tableROB_Zmiana_KluczaLink6.PrepareNrKol(tableAMCzSkl.NrCzSkl));
                    DataSource_tableROB_Zmiana_Klucza_Link6.ReinitSource();
                }
                if (DataSource_tableROB_Zmiana_Klucza_Link6 != null)
                {
                    if (DataSource_tableROB_Zmiana_Klucza_Link6.HasRow(0))
                    {
                        System.Data.DataRowView dtr2 = DataSource_tableROB_Zmiana_Klucza_Link6.ReadRow(0);
                        tableROB_Zmiana_KluczaLink6.ReadIdentity(dtr2);
                        tableROB_Zmiana_KluczaLink6.ReadRok(dtr2);
                        tableROB_Zmiana_KluczaLink6.ReadMc(dtr2);
                        tableROB_Zmiana_KluczaLink6.ReadKRST(dtr2);
                        tableROB_Zmiana_KluczaLink6.ReadNrInw(dtr2);
                        tableROB_Zmiana_KluczaLink6.ReadNrKol(dtr2);
                    }
                    else
                    {
                        tableROB_Zmiana_KluczaLink6.ResetIdentity();
                        tableROB_Zmiana_KluczaLink6.Rok.Rok = (int) parent.parent.tableAMDokOperLink15.Rok;
                        tableROB_Zmiana_KluczaLink6.Mc.Miesiac = (int) parent.parent.tableAMDokOperLink15.Mies;
                        tableROB_Zmiana_KluczaLink6.KRST.KRST = (int) parent.parent.tableAMDokOperLink15.KRST;
                        tableROB_Zmiana_KluczaLink6.NrInw.S_Indeks = parent.parent.tableAMDokOperLink15.NrInw;
                        tableROB_Zmiana_KluczaLink6.NrKol.NrCzSkl = (int) tableAMCzSkl.NrCzSkl;
                    }
                }
            }
            else
            {
                // Create mode: the key fields are zeroed and NrInw emptied, so the linked lookup
                // below searches with NrKol 0 and the document key.
                tableAMCzSkl.ResetIdentity();
                tableROB_Zmiana_KluczaLink6.ResetIdentity();
                tableAMCzSkl.Rok = 0;
                tableAMCzSkl.Miesiac = 0;
                tableAMCzSkl.KRST = 0;
                tableAMCzSkl.NrInw = "";
                tableAMCzSkl.NrCzSkl = 0;

                // pobieranie danych tabeli tableROB_Zmiana_Klucza zgodnie z kluczem glownej tabeli
                if (DataSource_tableROB_Zmiana_Klucza_Link6 != null)
                {
                    DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("RokMin", tableROB_Zmiana_KluczaLink6.PrepareRok(parent.parent.tableAMDokOperLink15.Rok));
                    DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("RokMax", tableROB_Zmiana_KluczaLink6.PrepareRok(parent.parent.tableAMDokOperLink15.Rok));
                    DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("McMin", tableROB_Zmiana_KluczaLink6.PrepareMc(parent.parent.tableAMDokOperLink15.Mies));
                    DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("McMax", tableROB_Zmiana_KluczaLink6.PrepareMc(parent.parent.tableAMDokOperLink15.Mies));
                    DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("KRSTMin", tableROB_Zmiana_KluczaLink6.PrepareKRST(parent.parent.tableAMDokOperLink15.KRST));
                    DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("KRSTMax", tableROB_Zmiana_KluczaLink6.PrepareKRST(parent.parent.tableAMDokOperLink15.KRST));
                    DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("NrInwMin", tableROB_Zmiana_KluczaLink6.PrepareNrInw(parent.parent.tableAMDokOperLink15.NrInw));
                    DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("NrInwMax", tableROB_Zmiana_KluczaLink6.PrepareNrInw(parent.parent.tableAMDokOperLink15.NrInw));
                    DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("NrKolMin", tableROB_Zmiana_KluczaLink6.PrepareNrKol(tableAMCzSkl.NrCzSkl));
                    DataSource_tableROB_Zmiana_Klucza_Link6.AddQuery("NrKolMax", tableROB_Zmiana_KluczaLink6.PrepareNrKol(tableAMCzSkl.NrCzSkl));
                    DataSource_tableROB_Zmiana_Klucza_Link6.ReinitSource();
                }
                if (DataSource_tableROB_Zmiana_Klucza_Link6 != null)
                {
                    if (DataSource_tableROB_Zmiana_Klucza_Link6.HasRow(0))
                    {
                        System.Data.DataRowView dtr = DataSource_tableROB_Zmiana_Klucza_Link6.ReadRow(0);
                        tableROB_Zmiana_KluczaLink6.ReadIdentity(dtr);
                        tableROB_Zmiana_KluczaLink6.ReadRok(dtr);
                        tableROB_Zmiana_KluczaLink6.ReadMc(dtr);
                        tableROB_Zmiana_KluczaLink6.ReadKRST(dtr);
                        tableROB_Zmiana_KluczaLink6.ReadNrInw(dtr);
                        tableROB_Zmiana_KluczaLink6.ReadNrKol(dtr);
                    }
                    else
                    {
                        tableROB_Zmiana_KluczaLink6.ResetIdentity();
                        tableROB_Zmiana_KluczaLink6.Rok.Rok = (int) parent.parent.tableAMDokOperLink15.Rok;
                        tableROB_Zmiana_KluczaLink6.Mc.Miesiac = (int) parent.parent.tableAMDokOperLink15.Mies;
                        tableROB_Zmiana_KluczaLink6.KRST.KRST = (int) parent.parent.tableAMDokOperLink15.KRST;
                        tableROB_Zmiana_KluczaLink6.NrInw.S_Indeks = parent.parent.tableAMDokOperLink15.NrInw;
                        tableROB_Zmiana_KluczaLink6.NrKol.NrCzSkl = (int) tableAMCzSkl.NrCzSkl;
                    }
                }
            }
            RegisterUpdateHandlers();
            // Create mode always reaches this return, so it reports success without consulting the
            // AMCzSkl source.
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Key handling is forwarded to the subtask; its result is not used, and false is
            // always returned.
            if (TaskZmiana_klucza != null)
            {
                TaskZmiana_klucza.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
