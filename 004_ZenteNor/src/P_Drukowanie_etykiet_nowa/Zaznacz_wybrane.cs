/*
 * Marks or unmarks, in one pass, every card in AMNKaSTra that matches the period and ranges chosen
 * in the label-printing procedure. Each matching row's Puste113 is set to the PAR_Zaznacz value
 * and written back. Run pushes an execution control and builds the filtered source in
 * InitDatabase. It then loops RowLoadData, RowInitialize and Update from row 0 until RowLoadData
 * finds no row, letting application events run between rows. Finally it releases the source and
 * pops the control. The Run overload with a bool sets the mark before starting; without it the
 * mark keeps its current value.
 */
using System;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.P_Drukowanie_etykiet_nowa
{
/// <summary>
/// Zaznacz/odznacz wybrane: sets the label mark (Puste113) of every card of the period and ranges
/// chosen in the procedure to the value passed to Run (true marks, false clears), so the label
/// printing picks up the marked cards only.
/// </summary>
public class Zaznacz_wybrane
{

        public ExecutionControl executionControl;
        public FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public Drukowanie_kodow_kreskowych parent;

        public DataEngine DataSourcetableAMNKaSTra;
        public TableAMNKaSTra tableAMNKaSTra = new TableAMNKaSTra();

        /// <summary>
        /// The mark to set on each card.
        /// </summary>
        private DataTak_Nie_P data_PAR_Zaznacz = new DataTak_Nie_P();

        public Zaznacz_wybrane()
        {
            RegisterFields();
        }

        public Zaznacz_wybrane(Drukowanie_kodow_kreskowych parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        public virtual DataTak_Nie_P PAR_Zaznacz
        {
            get
            {
                return data_PAR_Zaznacz;
            }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            // Registered under the name "PAR Zaznacz" alongside Puste113, the only table field
            // this class writes.
            data_PAR_Zaznacz.Register(reflect, "PAR Zaznacz");
            tableAMNKaSTra.RegisterPuste113(reflect);
        }

        private void ResetDirty()
        {
            PAR_Zaznacz.isDirty_Tak_Nie_P = false;
            tableAMNKaSTra.ResetDirty();
        }

        public static Zaznacz_wybrane Provide(Drukowanie_kodow_kreskowych parentControl)
        {
            return new Zaznacz_wybrane(parentControl);
        }

        private void RowInitialize()
        {
            // Every row gets the same value, and Update in Run writes it.
            tableAMNKaSTra.Puste113 = PAR_Zaznacz.Tak_Nie_P;
        }

        private void InitDatabase()
        {
            // proc is the procedure two levels up, and its range fields feed the query.
            P_Drukowanie_etykiet_nowa proc = parent.parent;
            tableAMNKaSTra.SetFields("Rok,Miesiac,KRST,NrInw,SyMod,SyZak,Puste113");
            tableAMNKaSTra.CreateTable();
            // The same cards the form lists: the period, the KRST, inventory number, plant and
            // account ranges of the procedure.
            tableAMNKaSTra.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST >= @KRSTMin) AND (KRST <= @KRSTMax) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax))) AND (SyMod >= @SyModMin) AND (SyMod <= @SyModMax) AND (SyZak >= @SyZakMin) AND (SyZak <= @SyZakMax)");
            tableAMNKaSTra.SetOrder(tableAMNKaSTra.GetKey(1, true));
            DataSourcetableAMNKaSTra = tableAMNKaSTra.GetSource();
            if (DataSourcetableAMNKaSTra != null)
            {
                DataSourcetableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTra.PrepareRok(proc.vRok.Rok));
                DataSourcetableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTra.PrepareRok(proc.vRok.Rok));
                DataSourcetableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTra.PrepareMiesiac(proc.vMies.Miesiac));
                DataSourcetableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTra.PrepareMiesiac(proc.vMies.Miesiac));
                DataSourcetableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTra.PrepareKRST(proc.vKRSTOD.KRST));
                DataSourcetableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTra.PrepareKRST(proc.vKRSTDO.KRST));
                // The two NrInw bounds are added as options, which the filter ties to
                // @NrInwMinOption and @NrInwMaxOption. An option flag of 1 drops that bound. The
                // lower bound passes through CondValue, with the test that vNrInwOD is not empty.
                DataSourcetableAMNKaSTra.AddOption("NrInwMin", tableAMNKaSTra.PrepareNrInw(Language.CondValue(!Strings.StrEquals(proc.vNrInwOD, ""), proc.vNrInwOD)));
                DataSourcetableAMNKaSTra.AddOption("NrInwMax", tableAMNKaSTra.PrepareNrInw(proc.vNrInwDO));
                DataSourcetableAMNKaSTra.AddQuery("SyModMin", tableAMNKaSTra.PrepareSyMod(proc.vSyMod.Konto_anal_));
                // An account of 0 widens the range to 0 through 9999999. Any other value, such as
                // 1234, gives the range 1234 through 1234.
                DataSourcetableAMNKaSTra.AddQuery("SyModMax", tableAMNKaSTra.PrepareSyMod(proc.vSyMod.Konto_anal_ == 0 ? 9999999 : proc.vSyMod.Konto_anal_));
                DataSourcetableAMNKaSTra.AddQuery("SyZakMin", tableAMNKaSTra.PrepareSyZak(proc.vZakOD.SY_zakladu_Z));
                DataSourcetableAMNKaSTra.AddQuery("SyZakMax", tableAMNKaSTra.PrepareSyZak(proc.vZakDO.SY_zakladu_Z));
                // The source is opened only when GetSource returned one. Otherwise DataInitialize
                // finds no source, and Run's loop body never runs.
                DataSourcetableAMNKaSTra.InitSource();
            }
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // The loop index is the row number. The loop stops at the first row number with no
            // row, so an empty selection updates nothing.
            for (int result = 0; RowLoadData(result); ++result)
            {
                RowInitialize();
                tableAMNKaSTra.Update();
                // Lets pending application events run between the updates of a long pass.
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Run(bool? ParamPAR_Zaznacz)
        {
            if (ParamPAR_Zaznacz.HasValue)
            {
                // A null argument leaves PAR_Zaznacz as it was.
                PAR_Zaznacz.field_Tak_Nie_P = (bool)ParamPAR_Zaznacz;
            }
            Run();
        }

        public virtual void Terminate()
        {
            DataSourcetableAMNKaSTra = null;
            tableAMNKaSTra.ResetIdentity();
        }

        public virtual void CloseForm()
        {
        }

        //Current record data (i.e. for table aliases) is loaded by this method. Return false to stop execution.
        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            bool result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            ResetDirty();
            executionControl.DisableKeys = false;
            return result;
        }

        private bool DataInitialize(int RowNumber)
        {
            tableAMNKaSTra.ResetIdentity();
            // A missing source and a row number past the end both return false, which ends the
            // pass.
            if (DataSourcetableAMNKaSTra == null || !DataSourcetableAMNKaSTra.HasRow(RowNumber))
            {
                return false;
            }
            DataRowView row = DataSourcetableAMNKaSTra.ReadRow(RowNumber);
            tableAMNKaSTra.ReadIdentity(row);
            // Only the identity and Puste113 are read; the other columns serve the filter only.
            tableAMNKaSTra.ReadPuste113(row);
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
}
}
