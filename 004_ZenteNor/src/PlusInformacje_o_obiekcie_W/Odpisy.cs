/*
 * Walks the table rows that match one year, one KRST and optionally one inventory number. It
 * copies each row's OdpisBil and OdpisPod into per-month field slots, then writes the row back
 * according to the execution mode. Run drives the work: it creates and registers an
 * ExecutionControl, calls InitDatabase to build the query from values reached through the parent
 * chain, then repeatedly calls RowLoadData, which fills tableAMNKaSTra through DataInitialize,
 * before RowInitialize copies the values into the FieldStack. The constructors set up the shared
 * FieldStack and tableAMNKaSTra, and a parent must be supplied before Run dereferences it.
 */
using System.Data;
using System.Windows.Forms;
using System.Collections;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

using ZenteNor.PlusInformacje_o_obiekcie_W;

namespace ZenteNor.PlusInformacje_o_obiekcie_W
{
    public class Odpisy
    {
        //---------------------------------------------------------------|
        //---Class members-----------------------------------------------|
        //---------------------------------------------------------------|
        public ExecutionControl executionControl = null;
        /// <summary>
        /// Field registry created over this instance in RegisterFields; RowInitialize writes the
        /// month amounts into it by a computed slot number.
        /// </summary>
        public FieldStack reflect = null;
        [ParentProgram(false, true)]
        public ZenteNor.PlusInformacje_o_obiekcie_W.Parametry_odp parent = null;
        public DataEngine DataSourcetableAMNKaSTra = null;
        /// <summary>
        /// Current-row buffer: DataInitialize fills or blanks it, RowInitialize reads Miesiac and
        /// both amounts from it, and Insert, Update and Delete act on it.
        /// </summary>
        public RalsaDex.TableAMNKaSTra tableAMNKaSTra = new RalsaDex.TableAMNKaSTra();


        //---------------------------------------------------------------|
        //---Default constructor-----------------------------------------|
        //---------------------------------------------------------------|
        public Odpisy()
        {
            RegisterFields();
        }


        //---------------------------------------------------------------|
        //---Constructor 1-------------------------------------------|
        //---------------------------------------------------------------|
        public Odpisy(ZenteNor.PlusInformacje_o_obiekcie_W.Parametry_odp parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }


        //---------------------------------------------------------------|
        //---RegisterFields Method-----------------------------------|
        //---------------------------------------------------------------|
        private void RegisterFields()
        {
            // Both constructors run this, so reflect is set before RowInitialize uses it; the six
            // columns are registered with the new FieldStack.
            reflect = new FieldStack(this, false);
            tableAMNKaSTra.RegisterRok(reflect);
            tableAMNKaSTra.RegisterKRST(reflect);
            tableAMNKaSTra.RegisterNrInw(reflect);
            tableAMNKaSTra.RegisterMiesiac(reflect);
            tableAMNKaSTra.RegisterOdpisBil(reflect);
            tableAMNKaSTra.RegisterOdpisPod(reflect);
        }


        //---------------------------------------------------------------|
        //---ResetDirty Method---------------------------------------|
        //---------------------------------------------------------------|
        private void ResetDirty()
        {
            tableAMNKaSTra.ResetDirty();
        }


        //---------------------------------------------------------------|
        //---Static Provide Method-------------------------------------|
        //---------------------------------------------------------------|
        public static ZenteNor.PlusInformacje_o_obiekcie_W.Odpisy Provide(ZenteNor.PlusInformacje_o_obiekcie_W.Parametry_odp parentControl)
        {
            return new ZenteNor.PlusInformacje_o_obiekcie_W.Odpisy(parentControl);
        }



        //---------------------------------------------------------------|
        //---RowInitialize Method------------------------------------|
        //---------------------------------------------------------------|
        private void RowInitialize()
        {
            // Month 1 writes OdpisBil to slot FieldNum(284) itself and month 12 to the slot eleven
            // past it, so Miesiac is expected in 1..12; the 0 left by create mode lands one slot
            // before the base.
            reflect.FieldSetCurr((int)(reflect.FieldNum(284) + tableAMNKaSTra.Miesiac) - 1, tableAMNKaSTra.OdpisBil);
            // Same offset scheme from base FieldNum(296) for OdpisPod; for example, Miesiac 4
            // gives FieldNum(296) + 3.
            reflect.FieldSetCurr((int)(reflect.FieldNum(296) + tableAMNKaSTra.Miesiac) - 1, tableAMNKaSTra.OdpisPod);
        }


        //---------------------------------------------------------------|
        //---InitDatabase Method-------------------------------------|
        //---------------------------------------------------------------|
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableAMNKaSTra.SetFields("Rok,KRST,NrInw,Miesiac,OdpisBil,OdpisPod");
            tableAMNKaSTra.CreateTable();
            // When @NrInwMinOption is 1 the inventory-number test is switched off and every NrInw
            // for the year and KRST matches; otherwise only rows with NrInw = @NrInwMin pass.
            tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");
            // A custom sort from the execution control takes priority; otherwise the order is the
            // table's key 2, fetched with the flag true.
            tableAMNKaSTra.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tableAMNKaSTra.GetKey(2, true));
            // If GetSource returns null no parameters are bound, and outside create mode
            // DataInitialize then returns false at index 0, so Run's loop ends at once.
            DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
            if(DataSourcetableAMNKaSTra != null)
            {
                // Rok comes from P_rok four parent levels up; KRST and NrInw come from the
                // grandparent's current table row.
                DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(parent.parent.parent.parent.P_rok.Rok));
                DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(parent.parent.parent.parent.P_rok.Rok));
                DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST(parent.parent.tableAMNKaSTra.KRST));
                DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST(parent.parent.tableAMNKaSTra.KRST));
                // NrInw is the only value bound with AddOption instead of AddQuery; the
                // @NrInwMinOption switch in the where filter decides whether it applies.
                DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(parent.parent.tableAMNKaSTra.NrInw));
                DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(parent.parent.tableAMNKaSTra.NrInw));
                DataSourcetableAMNKaSTra.InitSource();
            }
        }



        //---------------------------------------------------------------|
        //---MAIN procedure (entry point)----------------------------|
        //---------------------------------------------------------------|
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // The row index starts at 0 and advances until RowLoadData returns false, which
            // happens when there is no data source, no row at that index, or Esc is pressed.
            for(int i = 0; RowLoadData(i); i++)
            {
                RowInitialize();
                // The three mode checks are independent, so every mode reporting true acts on the
                // same row, in the order insert, update, delete.
                if(executionControl.IsCreateMode)
                {
                    tableAMNKaSTra.Insert();
                }
                if(executionControl.IsUpdateMode)
                {
                    tableAMNKaSTra.Update();
                }
                if(executionControl.IsDeleteMode)
                {
                    tableAMNKaSTra.Delete();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }


        //---------------------------------------------------------------|
        //---Terminate Method (empty)--------------------------------|
        //---------------------------------------------------------------|
        public virtual void Terminate()
        {
        }


        //---------------------------------------------------------------|
        //---CloseForm Method (empty)--------------------------------|
        //---------------------------------------------------------------|
        public virtual void CloseForm()
        {
        }


        //---------------------------------------------------------------|
        //---RowLoadData Method--------------------------------------|
        //---------------------------------------------------------------|
        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while the row is read and are re-enabled on both return paths
            // below.
            executionControl.DisableKeys = true;
            bool returnValue = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool noError = false;
            // noError holds the Esc poll result; when it is true the method returns false, which
            // stops Run's loop.
            noError |= Keyboard.PoolEscKey();
            if(returnValue && !noError)
            {
                // Dirty state is cleared after every load, successful or not, so the values just
                // read start unchanged.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }


        //---------------------------------------------------------------|
        //---DataInitialize Method-----------------------------------|
        //---------------------------------------------------------------|
        private bool DataInitialize(int RowNumber)
        {
            // In create mode no source row is read: the buffer is blanked and true is returned for
            // every index, so only Esc ends Run's loop.
            if(executionControl.IsCreateMode)
            {
                tableAMNKaSTra.ResetIdentity();
                tableAMNKaSTra.Rok = 0;
                tableAMNKaSTra.KRST = 0;
                tableAMNKaSTra.NrInw = "";
                tableAMNKaSTra.Miesiac = 0;
                tableAMNKaSTra.OdpisBil = 0;
                tableAMNKaSTra.OdpisPod = 0;
                return true;
            }
            tableAMNKaSTra.ResetIdentity();
            if(DataSourcetableAMNKaSTra == null) return false;
            // Running past the last row is the normal end of the loop; for example, with 12
            // matching rows, index 12 returns false.
            if(!DataSourcetableAMNKaSTra.HasRow(RowNumber)) return false;
            DataRowView row = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
            // The identity is reset above and then read here, so no earlier row's identity carries
            // over.
            tableAMNKaSTra.ReadIdentity(row);
            tableAMNKaSTra.ReadRok(row);
            tableAMNKaSTra.ReadKRST(row);
            tableAMNKaSTra.ReadNrInw(row);
            tableAMNKaSTra.ReadMiesiac(row);
            tableAMNKaSTra.ReadOdpisBil(row);
            tableAMNKaSTra.ReadOdpisPod(row);
            return true;
        }


        //---------------------------------------------------------------|
        //---ProcessKeys Method--------------------------------------|
        //---------------------------------------------------------------|
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Always false: this class handles no keys itself.
            return false;
        }

    }
}
