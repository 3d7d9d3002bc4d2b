/*
 * Writes one supplier record into the AMSlDost table, keyed by the year and supplier code held by
 * the parent programs, with name and address values taken from the parent Edycja. Run first calls
 * InitDatabase to define the columns, filter and source, then loads at most one row.
 * DataInitialize looks the record up by year and supplier and either reads it or prepares a blank
 * record with those keys. RowFinalize then copies the six descriptive fields from the parent onto
 * the record, and Write stores it whichever mode the execution control reports. Terminate drops
 * the source and resets the record's identity.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System.Data;
using ZenteNor.AllPrograms;
using RalsaDex;
namespace ZenteNor.P_Dostawcy
{
    #pragma warning disable CS1591

    public class Zapisz
    {
        private const string format_V_Isnieje = "X";

        /// <summary>
        /// The record buffer used by every step: RegisterFields exposes its columns, DataInitialize
        /// fills it, RowFinalize overwrites it and Write persists it.
        /// </summary>
        public RalsaDex.TableAMSlDost tableAMSlDostLink0 = new RalsaDex.TableAMSlDost();

        public virtual string FormatV_Isnieje { get { return format_V_Isnieje; } }
        public ExecutionControl executionControl;

        public FieldStack reflect;

        public bool field_V_Isnieje = false;
        public bool isDirty_V_Isnieje = false;
        public virtual bool V_Isnieje
        {
            get
            {
                return field_V_Isnieje;
            }
            set
            {
                if (field_V_Isnieje != value)
                {
                    field_V_Isnieje = value;
                    isDirty_V_Isnieje = true;
                    if (eventUpdate_V_Isnieje != null)
                    {
                        eventUpdate_V_Isnieje(this, null);
                    }
                }
            }
        }
        /// <summary>
        /// Text view through the "X" mask via Str and ValBool. Writes go through V_Isnieje, so the
        /// dirty flag and event follow the same rules.
        /// </summary>
        public virtual string V_Isnieje_String
        {
            get
            {
                return Language.Str(V_Isnieje, "X");
            }
            set
            {
                V_Isnieje = Language.ValBool(value, "X");
            }
        }

        public event EventHandler eventUpdate_V_Isnieje;

        private void RegisterFields()
        {
            reflect = new FieldStack(this);
            // The eight table columns are registered in the same FieldStack as V_Isnieje, so all
            // of them can be reached by name.
            tableAMSlDostLink0.RegisterRok(reflect);
            tableAMSlDostLink0.RegisterDostawca(reflect);
            tableAMSlDostLink0.RegisterNaDostaw(reflect);
            tableAMSlDostLink0.RegisterKodPoczt(reflect);
            tableAMSlDostLink0.RegisterMiasto(reflect);
            tableAMSlDostLink0.RegisterUlica(reflect);
            tableAMSlDostLink0.RegisterPoczta(reflect);
            tableAMSlDostLink0.RegisterRegon1(reflect);

            // Registered as "V Isnieje", with a space rather than the property name. Lookups by
            // name must use this spelling.
            reflect.Register(
               "V Isnieje",
               null,
               typeof(bool),
               delegate() { return V_Isnieje; },
               delegate(object val) { V_Isnieje = (bool)val; },
               delegate(object val) { field_V_Isnieje = (bool)val; },
               delegate() { return isDirty_V_Isnieje; }
            );

        }
        /// <summary>
        /// Clears this class's flag and the buffer's dirty state. RowLoadData calls it right after
        /// DataInitialize, so values read from the table are not counted as changes.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_V_Isnieje = false;
            tableAMSlDostLink0.ResetDirty();
        }

        [ParentProgram(false, true)]
        public Edycja parent;

        public Zapisz() { RegisterFields(); }
        public Zapisz(Edycja parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        public static Zapisz Provide(Edycja parentControl) { return new Zapisz(parentControl); }
        /// <summary>
        /// Null until InitDatabase runs and again after Terminate. While it is null, DataInitialize
        /// skips both the query and the read.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource0tableAMSlDost;
        private void RowFinalize()
        {
            // Overwrites all six non-key columns, so the blanks set for a new record never reach
            // Write. Rok and Dostawca keep whatever DataInitialize set.
            tableAMSlDostLink0.NaDostaw = parent.v_nazwa.Nazwa;
            tableAMSlDostLink0.KodPoczt = parent.v_kod_pocztowy.Kod_pocztowy;
            tableAMSlDostLink0.Miasto = parent.v_miasto.Miasto;
            tableAMSlDostLink0.Ulica = parent.v_ulica;
            tableAMSlDostLink0.Poczta = parent.v_poczta.Poczta;
            tableAMSlDostLink0.Regon1 = parent.v_Regon;
        }
        private void InitDatabase()
        {
            // The filter uses only RokMin and DostawcaMin, so the Max parameters added in
            // DataInitialize do not change which row is found.
            tableAMSlDostLink0.SetFields("Rok,Dostawca,NaDostaw,KodPoczt,Miasto,Ulica,Poczta,Regon1");
            tableAMSlDostLink0.CreateTable();
            tableAMSlDostLink0.SetWhereFilter("(Rok = @RokMin) AND (Dostawca = @DostawcaMin)");
            // Rows are ordered by the table's key 1, and DataInitialize reads only the first row
            // in that order.
            tableAMSlDostLink0.SetOrder(tableAMSlDostLink0.GetKey(1, true));
            DataSource0tableAMSlDost = tableAMSlDostLink0.GetSource();
        }
        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            // InitDatabase must run before the loop. Without it the source is null, and
            // DataInitialize neither queries nor reads.
            InitDatabase();
            for (int Row = 0; RowLoadData(Row); Row++)
            {
                RowFinalize();
                
                // All four mode branches make the same Write call.
                if (executionControl.IsCreateMode)
                {
                    tableAMSlDostLink0.Write();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableAMSlDostLink0.Write();
                }
                if (executionControl.IsSelectMode)
                {
                    tableAMSlDostLink0.Write();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableAMSlDostLink0.Write();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        public virtual void Terminate()
        {
            CloseForm();
            // Leaves the buffer without an identity. A later Run calls InitDatabase again to
            // rebuild the source.
            DataSource0tableAMSlDost = null;
            tableAMSlDostLink0.ResetIdentity();
        }

        public virtual void CloseForm()
        {
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;

            bool isExitMenu = true;
            // isExitMenu starts true, so PoolEscKey is never evaluated. After row 0 sets
            // CurrentDataRow to 0, the next call returns false, so Run writes at most once.
            isExitMenu = isExitMenu || Keyboard.PoolEscKey();

            if (executionControl.CurrentDataRow != -1)
            {
                if (isExitMenu)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            bool isDataLoaded = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (isDataLoaded)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }

            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        //@[149XX Function DataInitialize
        private bool DataInitialize(int RowNumber)
        {
            // Identity is reset before the lookup, so a record that is not found does not keep the
            // identity of an earlier one.
            tableAMSlDostLink0.ResetIdentity();
            if (DataSource0tableAMSlDost != null)
            {
                // The year comes from three parents up and the supplier from
                // parent.v_kod.Konto_anal_. Both are cast to decimal for Prepare, and the same
                // values fill the Min and Max parameters.
                DataSource0tableAMSlDost.AddQuery("RokMin", tableAMSlDostLink0.PrepareRok((decimal)(parent.parent.parent.v0_Rok.Rok)));
                DataSource0tableAMSlDost.AddQuery("RokMax", tableAMSlDostLink0.PrepareRok((decimal)(parent.parent.parent.v0_Rok.Rok)));
                DataSource0tableAMSlDost.AddQuery("DostawcaMin", tableAMSlDostLink0.PrepareDostawca((decimal)(parent.v_kod.Konto_anal_)));
                DataSource0tableAMSlDost.AddQuery("DostawcaMax", tableAMSlDostLink0.PrepareDostawca((decimal)(parent.v_kod.Konto_anal_)));
                DataSource0tableAMSlDost.ReinitSource();
            }
            if (DataSource0tableAMSlDost != null)
            {
                // Found: the identity is read along with all eight columns from the first matching
                // row.
                if (DataSource0tableAMSlDost.HasRow(0))
                {
                    DataRowView row = DataSource0tableAMSlDost.ReadRow(0);
                    tableAMSlDostLink0.ReadIdentity(row);
                    tableAMSlDostLink0.ReadRok(row);
                    tableAMSlDostLink0.ReadDostawca(row);
                    tableAMSlDostLink0.ReadNaDostaw(row);
                    tableAMSlDostLink0.ReadKodPoczt(row);
                    tableAMSlDostLink0.ReadMiasto(row);
                    tableAMSlDostLink0.ReadUlica(row);
                    tableAMSlDostLink0.ReadPoczta(row);
                    tableAMSlDostLink0.ReadRegon1(row);
                }
                else
                {
                    // Not found: the keys are built from the same parent values cast to long, and
                    // the other columns start empty.
                    tableAMSlDostLink0.ResetIdentity();
                    tableAMSlDostLink0.Rok = (long)parent.parent.parent.v0_Rok.Rok;
                    tableAMSlDostLink0.Dostawca = (long)parent.v_kod.Konto_anal_;
                    tableAMSlDostLink0.NaDostaw = "";
                    tableAMSlDostLink0.KodPoczt = "";
                    tableAMSlDostLink0.Miasto = "";
                    tableAMSlDostLink0.Ulica = "";
                    tableAMSlDostLink0.Poczta = "";
                    tableAMSlDostLink0.Regon1 = "";
                }
            }
            // Always reports a row, even when the source is null, so RowLoadData lets Run go on to
            // RowFinalize and Write.
            return true;
        }
        //@]149XX Function DataInitialize

        //@[15000 Function ProcessKeys
        public virtual bool ProcessKeys(bool sendKeyBack) { return false; }
        //@]15000 Function ProcessKeys
    }
    #pragma warning restore CS1591

}
