/*
 * Loads rows from a Kastra_KOP table that match the parent's year, month and KRST and, optionally,
 * its NrInw. Depending on the execution mode, it then inserts, updates or deletes the loaded row.
 * Run registers an ExecutionControl on FormStack.Stack, calls InitDatabase to build the filtered
 * source, and then loops on RowLoadData, which fills the table object through DataInitialize and
 * clears its dirty flags. InitDatabase must run before the loop because DataInitialize reads from
 * DataSourcetableKastra_KOP.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using RalsaDex;

namespace ZenteNor.KartotekaEdycja
{
    public class KEUsunZKOP
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public KartotekaEdycja parent;

        public DataEngine DataSourcetableKastra_KOP;
        public TableKastra_KOP tableKastra_KOP = new TableKastra_KOP();


        public KEUsunZKOP()
        {
            RegisterFields();
        }

        public KEUsunZKOP(KartotekaEdycja parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Registers the four columns on the field stack; these are the same four fields later
        /// passed to SetFields and read back in DataInitialize.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableKastra_KOP.RegisterRok(reflect);
            tableKastra_KOP.RegisterMiesiac(reflect);
            tableKastra_KOP.RegisterKRST(reflect);
            tableKastra_KOP.RegisterNrInw(reflect);
        }

        private void ResetDirty()
        {
            tableKastra_KOP.ResetDirty();
        }
        public static KEUsunZKOP Provide(KartotekaEdycja parentControl)
        {
            return new KEUsunZKOP(parentControl);
        }
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableKastra_KOP.SetFields("Rok,Miesiac,KRST,NrInw");
            tableKastra_KOP.CreateTable();
            // Year, month and KRST must match exactly. The NrInw condition is bypassed when
            // @NrInwMinOption equals 1, and NrInw is bound below with AddOption rather than
            // AddQuery.
            tableKastra_KOP.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
            // A custom sort on the execution control takes the place of the table's first key as
            // the row order.
            tableKastra_KOP.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableKastra_KOP.GetKey(1, true));
            DataSourcetableKastra_KOP = tableKastra_KOP.GetSource();

            // With no source, no parameters are bound, and outside create mode DataInitialize then
            // reports that there is no row.
            if (DataSourcetableKastra_KOP != null)
            {
                DataSourcetableKastra_KOP.AddQuery("RokMin", tableKastra_KOP.PrepareRok(parent.PARRok));
                DataSourcetableKastra_KOP.AddQuery("RokMax", tableKastra_KOP.PrepareRok(parent.PARRok));
                DataSourcetableKastra_KOP.AddQuery("MiesiacMin", tableKastra_KOP.PrepareMiesiac(parent.PARMc));
                DataSourcetableKastra_KOP.AddQuery("MiesiacMax", tableKastra_KOP.PrepareMiesiac(parent.PARMc));
                DataSourcetableKastra_KOP.AddQuery("KRSTMin", tableKastra_KOP.PrepareKRST(parent.PARKRST));
                DataSourcetableKastra_KOP.AddQuery("KRSTMax", tableKastra_KOP.PrepareKRST(parent.PARKRST));
                DataSourcetableKastra_KOP.AddOption("NrInwMin", tableKastra_KOP.PrepareNrInw(parent.PARNrInw));
                DataSourcetableKastra_KOP.AddOption("NrInwMax", tableKastra_KOP.PrepareNrInw(parent.PARNrInw));
                DataSourcetableKastra_KOP.InitSource();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('D', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();

            for (int i = 0; RowLoadData(i); i++)
            {
                // The three mode checks are independent, so the loaded row goes to whichever of
                // Insert, Update or Delete the current mode flags select.
                if (executionControl.IsCreateMode)
                {
                    tableKastra_KOP.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableKastra_KOP.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableKastra_KOP.Delete();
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
            bool retValue;
            // Because cond0 is fixed to true, the first call loads row 0. The next call finds
            // CurrentDataRow no longer -1 and returns false, so the loop body runs at most once.
            bool cond0 = true;

            if (executionControl.CurrentDataRow != -1)
            {
                if (cond0)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            retValue = DataInitialize(RowNumber);

            executionControl.CurrentDataRow = RowNumber;

            if (retValue)
            {
                // Dirty flags are cleared after loading on both outcomes, so values just read from
                // the row are not treated as edits.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        private bool DataInitialize(int RowNumber)
        {
            // Outside create mode, the row's identity and four columns come from the source. A
            // missing source or an absent row returns false, which ends the Run loop.
            if (executionControl.IsCreateMode == false)
            {
                tableKastra_KOP.ResetIdentity();
                if (DataSourcetableKastra_KOP == null)
                {
                    return false;
                }
                if (DataSourcetableKastra_KOP.HasRow(RowNumber) == false)
                {
                    return false;
                }
                DataRowView rowtableKastra_KOP;
                rowtableKastra_KOP = DataSourcetableKastra_KOP.ReadRow(RowNumber);
                tableKastra_KOP.ReadIdentity(rowtableKastra_KOP);
                tableKastra_KOP.ReadRok(rowtableKastra_KOP);
                tableKastra_KOP.ReadMiesiac(rowtableKastra_KOP);
                tableKastra_KOP.ReadKRST(rowtableKastra_KOP);
                tableKastra_KOP.ReadNrInw(rowtableKastra_KOP);
            }
            else
            {
                // In create mode no row is read: identity is reset and the key fields start at
                // zero or empty, ready for the Insert in Run.
                tableKastra_KOP.ResetIdentity();
                tableKastra_KOP.Rok.Rok = 0;
                tableKastra_KOP.Miesiac.Miesiac = 0;
                tableKastra_KOP.KRST = 0;
                tableKastra_KOP.NrInw = ""; 
            }
            return true;
        }
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;        }
    }
} 
