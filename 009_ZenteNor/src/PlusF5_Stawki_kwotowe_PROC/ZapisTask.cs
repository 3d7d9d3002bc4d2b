using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusF5_Stawki_kwotowe_PROC
{
    /// <summary>
    /// Writes the edited months back into the rates table: it goes through the work file's months in
    /// order (Mc) and hands each to Zapis_Klucz_1 (the whole group and document, PAR_Calkowity) or
    /// Zapis_Klucz_2 (one asset, KRST and NrInw), which put the month's book and tax amounts into the
    /// slot of that month (the n-th month row, Runtime.IterCount of this task). Written from the
    /// procedure's RowFinalize and the two key tasks; its four fields are the work file's columns,
    /// which the key tasks' field numbers count in.
    /// </summary>
    public class Zapis
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(false, true)]
        public PlusF5_Stawki_kwotowe_PROC parent;

        public TableROBStawkiWar tableROBStawkiWar = new TableROBStawkiWar();
        private DataEngine DataSourcetableROBStawkiWar;
        public Zapis_Klucz_1 TaskZapis_Klucz_1;
        public Zapis_Klucz_2 TaskZapis_Klucz_2;

        public Zapis(PlusF5_Stawki_kwotowe_PROC parentControl)
        {
            parent = parentControl;
            reflect = new FieldStack(this, false);
            tableROBStawkiWar.RegisterMc(reflect);
            tableROBStawkiWar.RegisterAmBil(reflect);
            tableROBStawkiWar.RegisterAmPod(reflect);
            tableROBStawkiWar.RegisterCzynny(reflect);
        }

        public static Zapis Provide(PlusF5_Stawki_kwotowe_PROC parentControl)
        {
            return new Zapis(parentControl);
        }

        private void RowInitialize()
        {
            if (parent.PAR_Calkowity)
            {
                TaskZapis_Klucz_1 = Zapis_Klucz_1.Provide(this);
                TaskZapis_Klucz_1.Run();
            }
            else
            {
                TaskZapis_Klucz_2 = Zapis_Klucz_2.Provide(this);
                TaskZapis_Klucz_2.Run();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TableROBStawkiWar.SetSource(Strings.STrim(parent.v_plik_ROB.Pelny_plik));
            tableROBStawkiWar.SetFields("Mc,AmBil,AmPod,Czynny");
            tableROBStawkiWar.CreateTable();
            tableROBStawkiWar.SetWhereFilter("");
            tableROBStawkiWar.SetOrder(tableROBStawkiWar.GetKey(1, true));
            DataSourcetableROBStawkiWar = tableROBStawkiWar.GetSource();
            DataSourcetableROBStawkiWar.InitSource();
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                RowInitialize();
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
            TableROBStawkiWar.ResetSource();
        }

        public virtual void Terminate()
        {
            if (TaskZapis_Klucz_1 != null)
            {
                TaskZapis_Klucz_1.Terminate();
            }
            if (TaskZapis_Klucz_2 != null)
            {
                TaskZapis_Klucz_2.Terminate();
            }
            DataSourcetableROBStawkiWar = null;
        }

        public virtual void CloseForm()
        {
        }

        /// <summary>
        /// Loads month row RowNumber of the work file; false after the last one.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            tableROBStawkiWar.ResetIdentity();
            if (DataSourcetableROBStawkiWar == null || !DataSourcetableROBStawkiWar.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableROBStawkiWar.ReadRow(RowNumber);
            tableROBStawkiWar.ReadIdentity(row);
            tableROBStawkiWar.ReadMc(row);
            tableROBStawkiWar.ReadAmBil(row);
            tableROBStawkiWar.ReadAmPod(row);
            tableROBStawkiWar.ReadCzynny(row);
            tableROBStawkiWar.ResetDirty();
            executionControl.CurrentDataRow = RowNumber;
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
