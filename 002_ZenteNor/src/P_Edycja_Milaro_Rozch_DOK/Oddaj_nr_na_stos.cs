/*
 * Puts the parent document's key into the TableStosyNrDok table: the year from PAR_Rok_S, the
 * group from PAR_GrNum and the number from PAR_Nr. Run pushes an execution control, prepares the
 * table and its filter, then makes a single pass. In that pass DataInitialize looks for a row with
 * exactly that key and either reads it or, when none is found, fills the link's fields with the
 * parent's values. The row is then written under whichever mode flag is set. InitDatabase must run
 * before the first RowLoadData, because the data source it creates is what DataInitialize queries.
 */
using System.Collections.Generic;
using System.Data;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using RalsaDex;
using Microsoft.Win32 ;

namespace ZenteNor.P_Edycja_Milaro_Rozch_DOK
{
    public class Oddaj_nr_na_stos
    {
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        [ParentProgram(false, true)]
        public ZenteNor.P_Edycja_Milaro_Rozch_DOK.P_Edycja_Milaro_Rozch_DOK parent;
        /// <summary>
        /// Built from tableStosyNrDokLink0 in InitDatabase and null before that; while it is null,
        /// DataInitialize skips both the query and the read.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource0tableStosyNrDok;
        public RalsaDex.TableStosyNrDok tableStosyNrDokLink0 = new RalsaDex.TableStosyNrDok();
        public Oddaj_nr_na_stos()
        {
            RegisterFields();
        } //Oddaj_nr_na_stos


        public Oddaj_nr_na_stos(ZenteNor.P_Edycja_Milaro_Rozch_DOK.P_Edycja_Milaro_Rozch_DOK parentControl)
        {
            parent = parentControl;
            RegisterFields();
        } //Oddaj_nr_na_stos


        private void RegisterFields()
        {
            // Registers only the three key columns with the field stack, the same three that
            // InitDatabase selects.
            reflect = new KMPRuntime.Lang.FieldStack(this, false);
            tableStosyNrDokLink0.RegisterRok(reflect);
            tableStosyNrDokLink0.RegisterGrNr(reflect);
            tableStosyNrDokLink0.RegisterNrDok(reflect);
        } // RegisterFields


        private void ResetDirty()
        {
            tableStosyNrDokLink0.ResetDirty();
        } // ResetDirty


        public static ZenteNor.P_Edycja_Milaro_Rozch_DOK.Oddaj_nr_na_stos Provide(ZenteNor.P_Edycja_Milaro_Rozch_DOK.P_Edycja_Milaro_Rozch_DOK parentControl)
        {
                return new ZenteNor.P_Edycja_Milaro_Rozch_DOK.Oddaj_nr_na_stos(parentControl);
        } //AMor.P_Edycja_Milaro_Rozch_DOK.Oddaj_nr_na_stos


        private void InitDatabase()
        {
            // Limits the link to the three key columns. The filter's @RokMin, @GrNrMin and
            // @NrDokMin parameters are bound on each DataInitialize call, so it matches one exact
            // key, not a range.
            tableStosyNrDokLink0.SetFields("Rok,GrNr,NrDok");
            tableStosyNrDokLink0.CreateTable();
            tableStosyNrDokLink0.SetWhereFilter("(Rok = @RokMin) AND (GrNr = @GrNrMin) AND (NrDok = @NrDokMin)");
            tableStosyNrDokLink0.SetOrder(tableStosyNrDokLink0.GetKey(1, true));
            DataSource0tableStosyNrDok = tableStosyNrDokLink0.GetSource();
        } // InitDatabase


        public virtual void Run()
        {
            // Each of the four mode checks below calls Write, so the row is written when any one
            // of the mode flags is set.
            executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
            KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
            InitDatabase();
            // RowLoadData ends the loop once CurrentDataRow is no longer -1, so this makes at most
            // one pass, for row 0.
            for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
            {
                if(executionControl.IsCreateMode)
                {
                    tableStosyNrDokLink0.Write();
                }
                if(executionControl.IsUpdateMode)
                {
                    tableStosyNrDokLink0.Write();
                }
                if(executionControl.IsSelectMode)
                {
                    tableStosyNrDokLink0.Write();
                }
                if(executionControl.IsDeleteMode)
                {
                    tableStosyNrDokLink0.Write();
                }
                executionControl.ApplicationEvents();
            }
            // Terminate runs while the control is still on FormStack; the control is removed only
            // afterwards.
            Terminate();
            KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        } // Run


        public virtual void Terminate()
        {
        } // Terminate


        public virtual void CloseForm()
        {
        } // CloseForm


        public virtual bool RowLoadData(int RowNumber)
        {
            // Keys stay disabled while the row loads and are enabled again on every return path.
            executionControl.DisableKeys = true;
            bool HasData;
            if((executionControl.CurrentDataRow != -1 && true))
            {
                executionControl.DisableKeys = false;
                return false;
            }
            HasData = DataInitialize(RowNumber);
            // Setting CurrentDataRow here is what makes the next RowLoadData call return false.
            executionControl.CurrentDataRow = RowNumber;
            if(HasData)
            {
                // Dirty flags are cleared whether or not a row was found, so values just read or
                // seeded count as unchanged.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        } // RowLoadData


        private bool DataInitialize(int RowNumber)
        {
            // Clears the identity before the look-up; the not-found branch clears it again before
            // seeding the key.
            tableStosyNrDokLink0.ResetIdentity();
            if(DataSource0tableStosyNrDok != null)
            {
                // Example: with document number 15, both NrDok parameters get 15, and the year and
                // group parameters get the parent's values. ReinitSource then re-runs the query,
                // so only a row with that exact key can come back.
                DataSource0tableStosyNrDok.AddQuery("RokMin", tableStosyNrDokLink0.PrepareRok((decimal) parent.PAR_Rok_S.Rok ));
                DataSource0tableStosyNrDok.AddQuery("RokMax", tableStosyNrDokLink0.PrepareRok((decimal) parent.PAR_Rok_S.Rok ));
                DataSource0tableStosyNrDok.AddQuery("GrNrMin", tableStosyNrDokLink0.PrepareGrNr(parent.PAR_GrNum ));
                DataSource0tableStosyNrDok.AddQuery("GrNrMax", tableStosyNrDokLink0.PrepareGrNr(parent.PAR_GrNum ));
                DataSource0tableStosyNrDok.AddQuery("NrDokMin", tableStosyNrDokLink0.PrepareNrDok((decimal) parent.PAR_Nr.NR_dokumentu ));
                DataSource0tableStosyNrDok.AddQuery("NrDokMax", tableStosyNrDokLink0.PrepareNrDok((decimal) parent.PAR_Nr.NR_dokumentu ));
                DataSource0tableStosyNrDok.ReinitSource();
            }
            if(DataSource0tableStosyNrDok != null)
                if(DataSource0tableStosyNrDok.HasRow(0))
                {
                    // Only the first matching row is read.
                    DataRowView rowtableStosyNrDok = DataSource0tableStosyNrDok.ReadRow(0);
                    tableStosyNrDokLink0.ReadIdentity(rowtableStosyNrDok);
                    tableStosyNrDokLink0.ReadRok(rowtableStosyNrDok);
                    tableStosyNrDokLink0.ReadGrNr(rowtableStosyNrDok);
                    tableStosyNrDokLink0.ReadNrDok(rowtableStosyNrDok);
                }
                else
                {
                    // No stored row matches, so the key fields are taken from the parent and Run's
                    // Write receives the parent's key.
                    tableStosyNrDokLink0.ResetIdentity();
                    tableStosyNrDokLink0.Rok.Rok = parent.PAR_Rok_S.Rok;
                    tableStosyNrDokLink0.GrNr = parent.PAR_GrNum;
                    tableStosyNrDokLink0.NrDok.NR_dokumentu = parent.PAR_Nr.NR_dokumentu;
                }
            // Returns true whether or not a row was found and even when the source is null, so the
            // single pass always happens.
            return true;
        } // DataInitialize


        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        } // ProcessKeys
    }
}
