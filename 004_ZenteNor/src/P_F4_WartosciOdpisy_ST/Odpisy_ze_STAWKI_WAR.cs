/*
 * Looks up the one rate record for the parent's year, group and document number, and copies one
 * month's write-off amount from it onto the parent's operation record. Run pushes an execution
 * control onto FormStack and builds the query in InitDatabase. It then loops on RowLoadData, which
 * fetches the record through DataInitialize and stops the loop after the first pass. RowInitialize
 * picks the month's value by position from the field stack filled in RegisterFields and writes
 * OdpisBil, OdpisPod or both on parent.tableDokOper_KOP. Every input comes from fields of the
 * parent program, so parent must be set before Run.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Collections.Generic;
using System.Data;

namespace ZenteNor.P_F4_WartosciOdpisy_ST
{
    public class Odpisy_ze_STAWKI_WAR
    {
        /// <summary>
        /// Created anew in each Run and kept on FormStack only for the length of that call; it is
        /// null before Run.
        /// </summary>
        public ExecutionControl executionControl;
        /// <summary>
        /// Built in RegisterFields; RowInitialize reads the monthly amounts from it by numeric
        /// position, not by name.
        /// </summary>
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public P_F4_WartosciOdpisy_ST parent;

        /// <summary>
        /// Set in InitDatabase; while it is null, DataInitialize neither binds parameters nor reads
        /// a row.
        /// </summary>
        DataEngine DataSource0tableStawkiWar;

        public RalsaDex.TableStawkiWar tableStawkiWarLink0 = new RalsaDex.TableStawkiWar();

        public Odpisy_ze_STAWKI_WAR()
        {
            RegisterFields();
        }

        public Odpisy_ze_STAWKI_WAR(P_F4_WartosciOdpisy_ST parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        void RegisterFields()
        {
            // The order of the Register calls fixes each field's position, and RowInitialize
            // reaches amounts by base position plus month, so reordering or inserting a call can
            // change which amount is read.
            reflect = new FieldStack(this, false);
            tableStawkiWarLink0.RegisterRok(reflect);
            tableStawkiWarLink0.RegisterGrNum(reflect);
            tableStawkiWarLink0.RegisterNrDok(reflect);
            tableStawkiWarLink0.RegisterAmBil01(reflect);
            tableStawkiWarLink0.RegisterAmBil02(reflect);
            tableStawkiWarLink0.RegisterAmBil03(reflect);
            tableStawkiWarLink0.RegisterAmBil04(reflect);
            tableStawkiWarLink0.RegisterAmBil05(reflect);
            tableStawkiWarLink0.RegisterAmBil06(reflect);
            tableStawkiWarLink0.RegisterAmBil07(reflect);
            tableStawkiWarLink0.RegisterAmBil08(reflect);
            tableStawkiWarLink0.RegisterAmBil09(reflect);
            tableStawkiWarLink0.RegisterAmBil10(reflect);
            tableStawkiWarLink0.RegisterAmBil11(reflect);
            tableStawkiWarLink0.RegisterAmBil12(reflect);
            tableStawkiWarLink0.RegisterAmPod01(reflect);
            tableStawkiWarLink0.RegisterAmPod02(reflect);
            tableStawkiWarLink0.RegisterAmPod03(reflect);
            tableStawkiWarLink0.RegisterAmPod04(reflect);
            tableStawkiWarLink0.RegisterAmPod05(reflect);
            tableStawkiWarLink0.RegisterAmPod06(reflect);
            tableStawkiWarLink0.RegisterAmPod07(reflect);
            tableStawkiWarLink0.RegisterAmPod08(reflect);
            tableStawkiWarLink0.RegisterAmPod09(reflect);
            tableStawkiWarLink0.RegisterAmPod10(reflect);
            tableStawkiWarLink0.RegisterAmPod11(reflect);
            tableStawkiWarLink0.RegisterAmPod12(reflect);
        }

        void ResetDirty()
        {
            // Called after every load in RowLoadData, so the values just read start from a clean
            // dirty state.
            tableStawkiWarLink0.ResetDirty();
        }

        /// <summary>
        /// Factory with the same effect as new Odpisy_ze_STAWKI_WAR(parentControl).
        /// </summary>
        public static Odpisy_ze_STAWKI_WAR Provide(
        P_F4_WartosciOdpisy_ST parentControl)
        {
            return new Odpisy_ze_STAWKI_WAR(parentControl);
        }

        void RowInitialize()
        {
            // RachBilPod picks the target. "B" sets only OdpisBil, "P" only OdpisPod and "O" both,
            // while any other value leaves both untouched.
            if (
            (Strings.StrEquals(parent.tableDokOper_KOP.RachBilPod, "B")) || 
            (Strings.StrEquals(parent.tableDokOper_KOP.RachBilPod, "O")))
            {
                // The month picks a field by offset from base position 144: month 1 reads the
                // field at the base, month 4 the field three places after it. With PAR_Przychod
                // the value is copied as it is. Otherwise it is scaled by the operation's WPBrutto
                // over the asset's WPBrutto, for example 300 * 2000 / 6000 = 100.
                parent.tableDokOper_KOP.OdpisBil = (parent.PAR_Przychod) ? reflect.FieldGetCurr<decimal>(reflect.FieldNum(144) + parent.PAR_M_c_Wpr.Miesiac - 1) : Numbers.div(reflect.FieldGetCurr<decimal>(reflect.FieldNum(144) + parent.PAR_M_c_Wpr.Miesiac - 1) * parent.tableDokOper_KOP.WPBrutto, parent.tableAMNKaSTraLink422.WPBrutto);
            }
            ;
            if (
            (Strings.StrEquals(parent.tableDokOper_KOP.RachBilPod, "P")) || 
            (Strings.StrEquals(parent.tableDokOper_KOP.RachBilPod, "O")))
            {
                // Same rule as for OdpisBil, but from base position 156, twelve positions after
                // that base, and written to OdpisPod.
                parent.tableDokOper_KOP.OdpisPod = (parent.PAR_Przychod) ? reflect.FieldGetCurr<decimal>(reflect.FieldNum(156) + parent.PAR_M_c_Wpr.Miesiac - 1) : Numbers.div(reflect.FieldGetCurr<decimal>(reflect.FieldNum(156) + parent.PAR_M_c_Wpr.Miesiac - 1) * parent.tableDokOper_KOP.WPBrutto, parent.tableAMNKaSTraLink422.WPBrutto);
            }
            ;
        }

        void InitDatabase()
        {
            // The source returns these columns; RegisterFields and DataInitialize use the first 27
            // of them, from Rok through AmPod12.
            tableStawkiWarLink0.SetFields("Rok,GrNum,NrDok,AmBil01,AmBil02,AmBil03,AmBil04,AmBil05,AmBil06,AmBil07,AmBil08,AmBil09,AmBil10,AmBil11,AmBil12,AmPod01,AmPod02,AmPod03,AmPod04,AmPod05,AmPod06,AmPod07,AmPod08,AmPod09,AmPod10,AmPod11,AmPod12,KRST,NrInw");
            tableStawkiWarLink0.CreateTable();
            // Only the Min parameters appear in the filter, so a record must match year, group and
            // document number exactly.
            tableStawkiWarLink0.SetWhereFilter("(Rok = @RokMin) AND (GrNum = @GrNumMin) AND (NrDok = @NrDokMin)");
            tableStawkiWarLink0.SetOrder(tableStawkiWarLink0.GetKey(2, true));
            // Parameters are not bound here; DataInitialize binds them and reruns the query on
            // each load.
            DataSource0tableStawkiWar = tableStawkiWarLink0.GetSource();
        }

        public virtual void Run()
        {
            // Mode 'M' control; it stays on FormStack until the loop has ended and Terminate has
            // run.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // The loop is driven by RowLoadData, whose guard allows at most one pass.
            for (int iRow_ = 0; RowLoadData(iRow_); iRow_++)
            {
                RowInitialize();
                // Each of the three mode flags leads to Update, so the linked record is saved the
                // same way whatever the mode.
                if (executionControl.IsCreateMode)
                {
                    tableStawkiWarLink0.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableStawkiWarLink0.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableStawkiWarLink0.Update();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Empty hook; Run calls it after the loop and before removing the control from FormStack.
        /// </summary>
        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while a row is loading and are enabled again on every exit path
            // below.
            executionControl.DisableKeys = true;
            bool oInitOk_;
            bool oTestCond_ = true;
            // Once CurrentDataRow holds a row from an earlier call, this returns false at once.
            // The first load sets it to 0, so the second call ends Run's loop, and the first pass
            // needs CurrentDataRow to be -1 when Run starts.
            if (executionControl.CurrentDataRow != -1)
            {
                if (((oTestCond_)))
                {
                    
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            ;
            // DataInitialize always returns true, so the first call succeeds even when no matching
            // record exists.
            oInitOk_ = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (((oInitOk_)))
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// RowNumber is ignored: every call binds the parameters again from the parent's current
        /// values, reruns the query and reads only row 0 of the new result.
        /// </summary>
        bool DataInitialize(
        int RowNumber
        )
        {
            tableStawkiWarLink0.ResetIdentity();
            if ((DataSource0tableStawkiWar != null))
            {
                // Min and Max get the same value; the filter built in InitDatabase names only the
                // Min parameters.
                DataSource0tableStawkiWar.AddQuery("RokMin", tableStawkiWarLink0.PrepareRok(parent.PAR_Rok_S.Rok));
                DataSource0tableStawkiWar.AddQuery("RokMax", tableStawkiWarLink0.PrepareRok(parent.PAR_Rok_S.Rok));
                DataSource0tableStawkiWar.AddQuery("GrNumMin", tableStawkiWarLink0.PrepareGrNum(parent.PAR_GrNum));
                DataSource0tableStawkiWar.AddQuery("GrNumMax", tableStawkiWarLink0.PrepareGrNum(parent.PAR_GrNum));
                DataSource0tableStawkiWar.AddQuery("NrDokMin", tableStawkiWarLink0.PrepareNrDok(parent.PAR_NrDok.NR_dokumentu));
                DataSource0tableStawkiWar.AddQuery("NrDokMax", tableStawkiWarLink0.PrepareNrDok(parent.PAR_NrDok.NR_dokumentu));
                DataSource0tableStawkiWar.ReinitSource();
            }
            if ((DataSource0tableStawkiWar != null))
            {
                // With no matching record every amount is set to 0, so RowInitialize writes 0
                // rather than values left from an earlier read.
                if (DataSource0tableStawkiWar.HasRow(0))
                {
                    DataRowView row_ = DataSource0tableStawkiWar.ReadRow(0);
                    tableStawkiWarLink0.ReadIdentity(row_);
                    tableStawkiWarLink0.ReadRok(row_);
                    tableStawkiWarLink0.ReadGrNum(row_);
                    tableStawkiWarLink0.ReadNrDok(row_);
                    tableStawkiWarLink0.ReadAmBil01(row_);
                    tableStawkiWarLink0.ReadAmBil02(row_);
                    tableStawkiWarLink0.ReadAmBil03(row_);
                    tableStawkiWarLink0.ReadAmBil04(row_);
                    tableStawkiWarLink0.ReadAmBil05(row_);
                    tableStawkiWarLink0.ReadAmBil06(row_);
                    tableStawkiWarLink0.ReadAmBil07(row_);
                    tableStawkiWarLink0.ReadAmBil08(row_);
                    tableStawkiWarLink0.ReadAmBil09(row_);
                    tableStawkiWarLink0.ReadAmBil10(row_);
                    tableStawkiWarLink0.ReadAmBil11(row_);
                    tableStawkiWarLink0.ReadAmBil12(row_);
                    tableStawkiWarLink0.ReadAmPod01(row_);
                    tableStawkiWarLink0.ReadAmPod02(row_);
                    tableStawkiWarLink0.ReadAmPod03(row_);
                    tableStawkiWarLink0.ReadAmPod04(row_);
                    tableStawkiWarLink0.ReadAmPod05(row_);
                    tableStawkiWarLink0.ReadAmPod06(row_);
                    tableStawkiWarLink0.ReadAmPod07(row_);
                    tableStawkiWarLink0.ReadAmPod08(row_);
                    tableStawkiWarLink0.ReadAmPod09(row_);
                    tableStawkiWarLink0.ReadAmPod10(row_);
                    tableStawkiWarLink0.ReadAmPod11(row_);
                    tableStawkiWarLink0.ReadAmPod12(row_);
                }
                else
                {
                    tableStawkiWarLink0.ResetIdentity();
                    tableStawkiWarLink0.Rok.Rok = 0;
                    tableStawkiWarLink0.GrNum = "";
                    tableStawkiWarLink0.NrDok.NR_dokumentu = 0;
                    tableStawkiWarLink0.AmBil01.S_Kwota = 0;
                    tableStawkiWarLink0.AmBil02.S_Kwota = 0;
                    tableStawkiWarLink0.AmBil03.S_Kwota = 0;
                    tableStawkiWarLink0.AmBil04.S_Kwota = 0;
                    tableStawkiWarLink0.AmBil05.S_Kwota = 0;
                    tableStawkiWarLink0.AmBil06.S_Kwota = 0;
                    tableStawkiWarLink0.AmBil07.S_Kwota = 0;
                    tableStawkiWarLink0.AmBil08.S_Kwota = 0;
                    tableStawkiWarLink0.AmBil09.S_Kwota = 0;
                    tableStawkiWarLink0.AmBil10.S_Kwota = 0;
                    tableStawkiWarLink0.AmBil11.S_Kwota = 0;
                    tableStawkiWarLink0.AmBil12.S_Kwota = 0;
                    tableStawkiWarLink0.AmPod01.S_Kwota = 0;
                    tableStawkiWarLink0.AmPod02.S_Kwota = 0;
                    tableStawkiWarLink0.AmPod03.S_Kwota = 0;
                    tableStawkiWarLink0.AmPod04.S_Kwota = 0;
                    tableStawkiWarLink0.AmPod05.S_Kwota = 0;
                    tableStawkiWarLink0.AmPod06.S_Kwota = 0;
                    tableStawkiWarLink0.AmPod07.S_Kwota = 0;
                    tableStawkiWarLink0.AmPod08.S_Kwota = 0;
                    tableStawkiWarLink0.AmPod09.S_Kwota = 0;
                    tableStawkiWarLink0.AmPod10.S_Kwota = 0;
                    tableStawkiWarLink0.AmPod11.S_Kwota = 0;
                    tableStawkiWarLink0.AmPod12.S_Kwota = 0;
                }
            }
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Always reports that no key was handled.
            return false;
        }
    }
}
