/*
 * Reads the table rows whose ROK matches a prepared parameter and, for each accepted row, starts a
 * fresh Przygotowanie_konwersji_PROC_1 child with this object as its parent, then applies Insert,
 * Update or Delete to tableAMParAmor according to the execution mode. Run drives the sequence: it
 * pushes its ExecutionControl onto FormStack, prepares the data source, loops row by row, then
 * calls Terminate and removes the control. RowLoadData and DataInitialize read executionControl,
 * which only Run assigns, so they need Run to have started.
 */
namespace ZenteNor.Przygotowanie_konwersji_PROC
{
    using System;
    using System.Data;
    using System.Collections.Generic;

    /// <summary>
    /// Klasa bazowa dla procedury Przygotowanie_konwersji_PROC
    /// </summary>
    public class Przygotowanie_konwersji_PROC : ZenteNor.AllPrograms.IPrzygotowanie_konwersji_PROC
    {
        /// <summary>
        /// Konteksty przetwarzania
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        /// <summary>
        /// Stos referencji dla p&#243;l formularza
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Wskazuje materialnego przodka skupie&#324;, niezb&#281;dny dla ponownego u&#380;ycia
        /// </summary>
        [KMPRuntime.Attribute.ParentProgram(true, true)]
        public object parent;
        
        /// <summary>
        /// InitDatabase sets this and Terminate clears it; outside create mode DataInitialize
        /// treats null as having no rows.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableAMParZentenor;
        
        /// <summary>
        /// Child for the current row; RowInitialize replaces it on every row, and Terminate and
        /// CloseForm forward to it when it is set.
        /// </summary>
        public Przygotowanie_konwersji_PROC_1 TaskPrzygotowanie_konwersji_PROC_1;
        
        public RalsaDex.TableAMParAmor tableAMParAmor = new RalsaDex.TableAMParAmor();
        
        public Przygotowanie_konwersji_PROC()
        {
            // Inicjalizacja struktury klasy
            this.RegisterFields();
        }
        
        public Przygotowanie_konwersji_PROC(object parentControl)
        {
            // Rejestracja czy program jest skupieniem poziomu 3
            this.parent = parentControl;
            // Inicjalizacja struktury klasy
            this.RegisterFields();
        }
        
        /// <summary>
        /// Both constructors call this, so ROK and MIES are registered with the new FieldStack
        /// before any row is read.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new KMPRuntime.Lang.FieldStack(this, true);
            this.tableAMParAmor.RegisterROK(this.reflect);
            this.tableAMParAmor.RegisterMIES(this.reflect);
        }
        
        /// <summary>
        /// Wyzerowanie (przywr&oacute;cenie stanu pocz&#261;tkowego) wszystkich p&#243;l przechowuj&#261;cych aktualn&#261;
        /// warto&#347;&#263; rekordu
        /// </summary>
        private void ResetDirty()
        {
            // RowLoadData calls this after every load attempt, successful or not, so each row
            // starts with no dirty marks.
            this.tableAMParAmor.ResetDirty();
        }
        
        /// <summary>
        /// Procedura przelotowa z przekazaniem parametru parent
        /// </summary>
        public static Przygotowanie_konwersji_PROC Provide(object parentControl)
        {
            return new Przygotowanie_konwersji_PROC(parentControl);
        }
        
        /// <summary>
        /// Pe&#322;niona przed uruchomieniem potomnego
        /// </summary>
        private void RowInitialize()
        {
            if ((this.TaskPrzygotowanie_konwersji_PROC_1 != null))
            {
                // The previous row's child is ended before its replacement is created.
                this.TaskPrzygotowanie_konwersji_PROC_1.Terminate();
            }
            this.TaskPrzygotowanie_konwersji_PROC_1 = ZenteNor.Przygotowanie_konwersji_PROC.Przygotowanie_konwersji_PROC_1.Provide(this);
            this.TaskPrzygotowanie_konwersji_PROC_1.Run();
        }
        
        private void InitDatabase()
        {
            this.executionControl.RestoreCurrentMode();
            this.tableAMParAmor.SetFields("ROK,MIES,[Okres_obrot.]");
            this.tableAMParAmor.CreateTable();
            this.tableAMParAmor.SetWhereFilter("(ROK = @ROKMin)");
            // A custom sort from the execution control takes precedence; otherwise rows follow the
            // order of GetKey(1, true).
            this.tableAMParAmor.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableAMParAmor.GetKey(1, true));
            this.DataSourcetableAMParZentenor = this.tableAMParAmor.GetSource();
            // If GetSource returns null, no parameters are added, and outside create mode
            // DataInitialize returns false for row 0, so the loop in Run processes nothing.
            if ((this.DataSourcetableAMParZentenor != null))
            {
                // The where filter compares ROK with @ROKMin, so this value decides which rows are
                // read.
                this.DataSourcetableAMParZentenor.AddQuery("ROKMin", this.tableAMParAmor.PrepareROK(2017));
                this.DataSourcetableAMParZentenor.AddQuery("ROKMax", this.tableAMParAmor.PrepareROK(2017));
                this.DataSourcetableAMParZentenor.InitSource();
            }
        }
        
        public virtual void Run()
        {
            // Created anew on each Run; the mode flags it reports decide which table operations
            // run for each row.
            this.executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, false, true);
            KMPRuntime.Flow.FormStack.Stack.Add(this.executionControl);
            this.InitDatabase();
            // The counter starts at 0 and rises by one per accepted row, stopping at the first
            // false from RowLoadData. Example: with three matching rows, rows 0, 1 and 2 are
            // processed and the call with 3 fails on HasRow.
            for (int RowCounter = 0; this.RowLoadData(RowCounter); RowCounter++)
            {
                this.RowInitialize();
                // The three mode checks are independent, so every flag that is set triggers its
                // own operation on the same row.
                if (this.executionControl.IsCreateMode)
                {
                    this.tableAMParAmor.Insert();
                }
                if (this.executionControl.IsUpdateMode)
                {
                    this.tableAMParAmor.Update();
                }
                if (this.executionControl.IsDeleteMode)
                {
                    this.tableAMParAmor.Delete();
                }
                this.executionControl.ApplicationEvents();
            }
            // Terminate runs before the control leaves FormStack.
            this.Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(this.executionControl);
        }
        
        public virtual void Terminate()
        {
            if ((this.TaskPrzygotowanie_konwersji_PROC_1 != null))
            {
                this.TaskPrzygotowanie_konwersji_PROC_1.Terminate();
            }
            this.CloseForm();
            // Once this is null, DataInitialize returns false outside create mode until
            // InitDatabase runs again.
            this.DataSourcetableAMParZentenor = null;
            this.tableAMParAmor.ResetIdentity();
        }
        
        /// <summary>
        /// Zamyka formularz
        /// </summary>
        public virtual void CloseForm()
        {
            if ((this.TaskPrzygotowanie_konwersji_PROC_1 != null))
            {
                this.TaskPrzygotowanie_konwersji_PROC_1.CloseForm();
            }
        }
        
        /// <summary>
        /// Laduje dane do okna i odpowiednio przygotowuje okno.
        /// </summary>
        /// <param name="RowNumber">Numer rekordu w bie&#380;&#261;cej parti</param>
        /// <returns>True gdy ma by&#263; zaakceptowany</returns>
        public virtual bool RowLoadData(int RowNumber)
        {
            // Below trigger is needed to make keyMode working during the data reading
            this.executionControl.DisableKeys = true;
            // DisableKeys stays true while the row is read and Esc is polled; both return paths
            // set it back to false.
            bool loadRowSuccess = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            bool exitWhile = false;
            // An Esc reported here rejects even a row that loaded, which ends the loop in Run.
            exitWhile = exitWhile || KMPRuntime.Lang.Keyboard.PoolEscKey();
            if ((loadRowSuccess && !exitWhile))
            {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }
        
        private bool DataInitialize(int RowNumber)
        {
            // In create mode no row is read and true is returned for every RowNumber, so the loop
            // in Run stops only when PoolEscKey returns true.
            if (!this.executionControl.IsCreateMode)
            {
                this.tableAMParAmor.ResetIdentity();
                if ((this.DataSourcetableAMParZentenor == null))
                {
                    return false;
                }
                if (!this.DataSourcetableAMParZentenor.HasRow(RowNumber))
                {
                    return false;
                }
                DataRowView row = this.DataSourcetableAMParZentenor.ReadRow(RowNumber);
                // These values are copied into tableAMParAmor, so Insert, Update or Delete in Run
                // act on this row.
                this.tableAMParAmor.ReadIdentity(row);
                this.tableAMParAmor.ReadROK(row);
                this.tableAMParAmor.ReadMIES(row);
            }
            else
            {
                this.tableAMParAmor.ResetIdentity();
                this.tableAMParAmor.ROK = 0;
                this.tableAMParAmor.MIES = 0;
            }
            return true;
        }
        
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Always false; sendKeyBack is ignored.
            return false;
        }
    }
}
