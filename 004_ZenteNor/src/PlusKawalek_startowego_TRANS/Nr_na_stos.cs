/*
 * Ensures tableStosyNrDok holds a record for the document key kept by the grandparent program,
 * reached as parent.parent. It queries the row matching v_Rok_S.Rok, v_GrNum and
 * v_nr.NR_dokumentu. When none exists, it puts those values into the record fields instead. Run
 * then calls Write for that record once for each mode flag that is set. InitDatabase must run
 * before the loop because DataInitialize queries the source it stores. The loop ends after row 0
 * when CurrentDataRow starts at -1.
 */
using System;
using System.Collections;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using ZenteNor.AllPrograms;
namespace ZenteNor.PlusKawalek_startowego_TRANS {
    public class Nr_na_stos {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [KMPRuntime.Attribute.ParentProgram(false, true)]
        public KAStart parent;
        /// <summary>
        /// Set by InitDatabase. When it is null, DataInitialize neither queries nor fills the
        /// fields, and the record keeps only its reset identity.
        /// </summary>
        private DataEngine DataSource0tableStosyNrDok;
        public RalsaDex.TableStosyNrDok tableStosyNrDokLink0 = new RalsaDex.TableStosyNrDok();
        public Nr_na_stos() {
            RegisterFields();
        }
        public Nr_na_stos(KAStart parentControl) {
            parent = parentControl;
            RegisterFields();
        }
        private void RegisterFields() {
            reflect = new FieldStack(this, false);
            tableStosyNrDokLink0.RegisterRok(reflect);
            tableStosyNrDokLink0.RegisterGrNr(reflect);
            tableStosyNrDokLink0.RegisterNrDok(reflect);
        }
        private void ResetDirty() {
            tableStosyNrDokLink0.ResetDirty();
        }
        public static Nr_na_stos Provide(KAStart parentControl) {
            return new Nr_na_stos(parentControl);
        }
        private void InitDatabase() {
            tableStosyNrDokLink0.SetFields("Rok,GrNr,NrDok");
            tableStosyNrDokLink0.CreateTable();
            // Exact match on all three key columns. Only the Min parameters appear here, although
            // DataInitialize sets the Max ones as well.
            tableStosyNrDokLink0.SetWhereFilter("(Rok = @RokMin) AND (GrNr = @GrNrMin) AND (NrDok = @NrDokMin)");
            tableStosyNrDokLink0.SetOrder(tableStosyNrDokLink0.GetKey(1,true));
            DataSource0tableStosyNrDok = tableStosyNrDokLink0.GetSource();
        }
        public virtual void Run() {
            executionControl = new ExecutionControl('M',true,true,true,true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // The four mode checks are independent and all call the same Write, so each flag that
            // is set adds one Write call.
            for(int RowCounter = 0; RowLoadData(RowCounter); RowCounter++) {
                if(executionControl.IsCreateMode) {
                    tableStosyNrDokLink0.Write();
                }
                if(executionControl.IsUpdateMode) {
                    tableStosyNrDokLink0.Write();
                }
                if(executionControl.IsSelectMode) {
                    tableStosyNrDokLink0.Write();
                }
                if(executionControl.IsDeleteMode) {
                    tableStosyNrDokLink0.Write();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate() {
        }
        public virtual void CloseForm() {
        }
        public virtual bool RowLoadData(int RowNumber) {
            executionControl.DisableKeys = true;
            bool Result;
            // With ExitDoTurn0 true, any call made after CurrentDataRow has left -1 returns false,
            // so row 0 is the only row processed.
            bool ExitDoTurn0 = true;
            if(executionControl.CurrentDataRow != -1) {
                if(ExitDoTurn0) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            Result = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if(Result) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }
        /// <summary>
        /// The query parameters are rebuilt on every call, so the lookup uses the grandparent's
        /// values at that moment. For example, with v_GrNum "A" and NR_dokumentu 15, GrNrMin and
        /// GrNrMax get the prepared "A", NrDokMin and NrDokMax get the prepared 15, and
        /// ReinitSource reruns the filter.
        /// </summary>
        private bool DataInitialize(int RowNumber) {
            tableStosyNrDokLink0.ResetIdentity();
            if(DataSource0tableStosyNrDok != null) {
                DataSource0tableStosyNrDok.AddQuery("RokMin",tableStosyNrDokLink0.PrepareRok(parent.parent.v_Rok_S.Rok));
                DataSource0tableStosyNrDok.AddQuery("RokMax",tableStosyNrDokLink0.PrepareRok(parent.parent.v_Rok_S.Rok));
                DataSource0tableStosyNrDok.AddQuery("GrNrMin",tableStosyNrDokLink0.PrepareGrNr(parent.parent.v_GrNum));
                DataSource0tableStosyNrDok.AddQuery("GrNrMax",tableStosyNrDokLink0.PrepareGrNr(parent.parent.v_GrNum));
                DataSource0tableStosyNrDok.AddQuery("NrDokMin",tableStosyNrDokLink0.PrepareNrDok(parent.parent.v_nr.NR_dokumentu));
                DataSource0tableStosyNrDok.AddQuery("NrDokMax",tableStosyNrDokLink0.PrepareNrDok(parent.parent.v_nr.NR_dokumentu));
                DataSource0tableStosyNrDok.ReinitSource();
            }
            if(DataSource0tableStosyNrDok != null) {
                // Only row 0 is read. Under the exact-key filter, any further matching rows are
                // ignored.
                if(DataSource0tableStosyNrDok.HasRow(0)) {
                    DataRowView CurrentRecord;
                    CurrentRecord = DataSource0tableStosyNrDok.ReadRow(0);
                    tableStosyNrDokLink0.ReadIdentity(CurrentRecord);
                    tableStosyNrDokLink0.ReadRok(CurrentRecord);
                    tableStosyNrDokLink0.ReadGrNr(CurrentRecord);
                    tableStosyNrDokLink0.ReadNrDok(CurrentRecord);
                }
                else {
                    // No match was found, so the identity stays cleared and the fields take the
                    // grandparent's key. The record then carries that key even though nothing was
                    // read.
                    tableStosyNrDokLink0.ResetIdentity();
                    tableStosyNrDokLink0.Rok.Rok = parent.parent.v_Rok_S.Rok;
                    tableStosyNrDokLink0.GrNr = parent.parent.v_GrNum;
                    tableStosyNrDokLink0.NrDok.NR_dokumentu = parent.parent.v_nr.NR_dokumentu;
                }
            }
            // Returns true on every path, including a null source, so whether the pass happens
            // depends only on CurrentDataRow in RowLoadData.
            return true;
        }
        public virtual bool ProcessKeys(bool sendKeyBack) {
            return false;
        }
    }
}
