/*
 * Reads, creates, updates or deletes one TableAMSezon record, selected by Rok, by KRST and
 * optionally by NrInw, according to the mode of its ExecutionControl. Run creates the control,
 * pushes it onto FormStack and calls InitDatabase. InitDatabase restores the control's mode,
 * builds the filter and order, and opens the source with values from parent.parent. RowLoadData
 * lets at most one row through. DataInitialize reads that row, or blanks the record in create
 * mode, and Run writes it with Insert, Update or Delete according to the mode flags. A CzynNiecz
 * child writes tableAMSezon.IloMies through its parent reference.
 */
namespace ZenteNor.PlusWycofanie_ZM_ODP_MILARO
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;

    public class Sezon
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public Przekazywanie parent;
        /// <summary>
        /// Public, and opened once by InitDatabase. Outside create mode, DataInitialize returns
        /// false when it is null, which ends Run with no write.
        /// </summary>
        public DataEngine DataSourcetableAMSezon = null;
        /// <summary>
        /// Terminate, CloseForm and ProcessKeys forward to this child only when it is non-null.
        /// </summary>
        public CzynNiecz TaskCzynNiecz;
        /// <summary>
        /// Public record buffer. Children reach it through their parent field and change it between
        /// the read and the write.
        /// </summary>
        public RalsaDex.TableAMSezon tableAMSezon = new RalsaDex.TableAMSezon();

        public Sezon()
        {
            this.RegisterFields();
        }

        public Sezon(Przekazywanie parentControl)
        {
            this.parent = parentControl;
            this.RegisterFields();
        }

        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            this.tableAMSezon.RegisterRok(this.reflect);
            this.tableAMSezon.RegisterKRST(this.reflect);
            this.tableAMSezon.RegisterNrInw(this.reflect);
            this.tableAMSezon.RegisterIloMies(this.reflect);
            this.tableAMSezon.RegisterM1(this.reflect);
            this.tableAMSezon.RegisterM2(this.reflect);
            this.tableAMSezon.RegisterM3(this.reflect);
            this.tableAMSezon.RegisterM4(this.reflect);
            this.tableAMSezon.RegisterM5(this.reflect);
            this.tableAMSezon.RegisterM6(this.reflect);
            this.tableAMSezon.RegisterM7(this.reflect);
            this.tableAMSezon.RegisterM8(this.reflect);
            this.tableAMSezon.RegisterM9(this.reflect);
            this.tableAMSezon.RegisterM10(this.reflect);
            this.tableAMSezon.RegisterM11(this.reflect);
            this.tableAMSezon.RegisterM12(this.reflect);
        }

        private void ResetDirty()
        {
            this.tableAMSezon.ResetDirty();
        }

        public static Sezon Provide(Przekazywanie parentControl)
        {
            Sezon control = new Sezon(parentControl);
            return control;
        }

        private void InitDatabase()
        {
            // Runs before IsCustomSort is read below, and before DataInitialize and Run test the
            // mode flags.
            this.executionControl.RestoreCurrentMode();
            this.tableAMSezon.SetFields("Rok,KRST,NrInw,IloMies,M1,M2,M3,M4,M5,M6,M7,M8,M9,M10,M11,M12");
            this.tableAMSezon.CreateTable();
            // Rok and KRST must match. The NrInw test is bypassed when @NrInwMinOption is 1;
            // otherwise NrInw must equal @NrInwMin.
            this.tableAMSezon.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
            // A custom sort on the control replaces the default key order and so decides which
            // record becomes row 0.
            this.tableAMSezon.SetOrder((this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableAMSezon.GetKey(1, true)));
            this.DataSourcetableAMSezon = this.tableAMSezon.GetSource();
            if (this.DataSourcetableAMSezon != null)
            {
                // Rok comes from parent.parent.tablePrzekazywanie.RokS, and KRST and NrInw come
                // from parent.parent.tableINFODOKLink111. Numeric keys are cast to decimal for the
                // Prepare helpers.
                this.DataSourcetableAMSezon.AddQuery("RokMin", this.tableAMSezon.PrepareRok((decimal)this.parent.parent.tablePrzekazywanie.RokS.Rok));
                this.DataSourcetableAMSezon.AddQuery("RokMax", this.tableAMSezon.PrepareRok((decimal)this.parent.parent.tablePrzekazywanie.RokS.Rok));
                this.DataSourcetableAMSezon.AddQuery("KRSTMin", this.tableAMSezon.PrepareKRST((decimal)this.parent.parent.tableINFODOKLink111.KRST));
                this.DataSourcetableAMSezon.AddQuery("KRSTMax", this.tableAMSezon.PrepareKRST((decimal)this.parent.parent.tableINFODOKLink111.KRST));
                // NrInw is added with AddOption rather than AddQuery; it is the only key handled
                // this way, matching the option test in the filter.
                this.DataSourcetableAMSezon.AddOption("NrInwMin", this.tableAMSezon.PrepareNrInw(this.parent.parent.tableINFODOKLink111.NrInw));
                this.DataSourcetableAMSezon.AddOption("NrInwMax", this.tableAMSezon.PrepareNrInw(this.parent.parent.tableINFODOKLink111.NrInw));
                // The source is opened once here. Unlike the Rozdz tasks, DataInitialize does not
                // re-query on each row.
                this.DataSourcetableAMSezon.InitSource();
            }
        }

        public virtual void Run()
        {
            // The control is pushed onto FormStack for the whole loop and removed after Terminate.
            this.executionControl = new ExecutionControl('D', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            this.InitDatabase();
            int idx0 = 0;
            while (this.RowLoadData(idx0))
            {
                // Each mode flag maps to its own write: create inserts, update updates and delete
                // deletes the loaded record.
                if (this.executionControl.IsCreateMode)
                {
                    this.tableAMSezon.Insert();
                }
                if (this.executionControl.IsUpdateMode)
                {
                    this.tableAMSezon.Update();
                }
                if (this.executionControl.IsDeleteMode)
                {
                    this.tableAMSezon.Delete();
                }
                this.executionControl.ApplicationEvents();
                idx0++;
            }
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }

        public virtual void Terminate()
        {
            if (this.TaskCzynNiecz != null)
            {
                this.TaskCzynNiecz.Terminate();
            }
        }

        public virtual void CloseForm()
        {
            if (this.TaskCzynNiecz != null)
            {
                this.TaskCzynNiecz.CloseForm();
            }
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            bool result;
            if (this.executionControl.CurrentDataRow != -1)
            {
                // Constant condition: after the first load CurrentDataRow is 0, so the second call
                // returns false and at most one record is handled, even when the query matched
                // several.
                if (true)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }
            result = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            if (result)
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
            // Outside create mode a record must exist. A null source, or no row at RowNumber,
            // returns false, so Run ends without Insert, Update or Delete.
            if (!this.executionControl.IsCreateMode)
            {
                this.tableAMSezon.ResetIdentity();
                if (this.DataSourcetableAMSezon == null)
                {
                    return false;
                }
                if (!this.DataSourcetableAMSezon.HasRow(RowNumber))
                {
                    return false;
                }
                System.Data.DataRowView rowData = this.DataSourcetableAMSezon.ReadRow(RowNumber);
                this.tableAMSezon.ReadIdentity(rowData);
                this.tableAMSezon.ReadRok(rowData);
                this.tableAMSezon.ReadKRST(rowData);
                this.tableAMSezon.ReadNrInw(rowData);
                this.tableAMSezon.ReadIloMies(rowData);
                this.tableAMSezon.ReadM1(rowData);
                this.tableAMSezon.ReadM2(rowData);
                this.tableAMSezon.ReadM3(rowData);
                this.tableAMSezon.ReadM4(rowData);
                this.tableAMSezon.ReadM5(rowData);
                this.tableAMSezon.ReadM6(rowData);
                this.tableAMSezon.ReadM7(rowData);
                this.tableAMSezon.ReadM8(rowData);
                this.tableAMSezon.ReadM9(rowData);
                this.tableAMSezon.ReadM10(rowData);
                this.tableAMSezon.ReadM11(rowData);
                this.tableAMSezon.ReadM12(rowData);
            }
            else
            {
                // Create mode blanks the record instead of reading it: keys and IloMies are
                // zeroed, NrInw is cleared and all twelve flags M1 to M12 are false, ready for
                // Insert.
                this.tableAMSezon.ResetIdentity();
                this.tableAMSezon.Rok = 0;
                this.tableAMSezon.KRST = 0;
                this.tableAMSezon.NrInw = "";
                this.tableAMSezon.IloMies = 0;
                this.tableAMSezon.M1 = false;
                this.tableAMSezon.M2 = false;
                this.tableAMSezon.M3 = false;
                this.tableAMSezon.M4 = false;
                this.tableAMSezon.M5 = false;
                this.tableAMSezon.M6 = false;
                this.tableAMSezon.M7 = false;
                this.tableAMSezon.M8 = false;
                this.tableAMSezon.M9 = false;
                this.tableAMSezon.M10 = false;
                this.tableAMSezon.M11 = false;
                this.tableAMSezon.M12 = false;
            }
            // Returns true both for a row that was read and for a blank record.
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (this.TaskCzynNiecz != null)
            {
                // The child's result is discarded, and false is returned.
                this.TaskCzynNiecz.ProcessKeys(sendKeyBack);
            }
            return false;
        }
    }
}
