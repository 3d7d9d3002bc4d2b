/*
 * Walks the AMRozKosz rows that match the parent document's Rok, Mies and KRST and, depending on a
 * filter option, its NrInw, and applies the active mode's insert, update or delete to each one.
 * Run creates the ExecutionControl, InitDatabase builds the filtered source from the parent's
 * tableAMDokOper, and the loop alternates RowLoadData with RowInitialize. RowLoadData fills
 * tableAMRozKosz through DataInitialize. RowInitialize flags a row as transferred when its NrDowFK
 * document number is non-blank, and then runs Link_Create_Raport_3 with a fixed number and
 * message. That flag is shared state: RowLoadData reads it on the next call, which ends the loop
 * right after the first transferred row.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using KMPRuntime.Auth;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.SolraNix_dokumentow_PR_MILARO
{
    public class AMRozKosz
    {
        /// <summary>
        /// Created anew in each Run. InitDatabase, RowLoadData and DataInitialize all dereference
        /// it, so none of them may be called before Run.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;

        #region ========== PROCESS FIELDS ==========

        /// <summary>
        /// Profil: v-bylo przekazane
        /// </summary>
        public bool field_v_bylo_przekazane;
        /// <summary>
        /// Set by the property setter only when the value really changes, and cleared by ResetDirty
        /// after every load attempt. It therefore marks only changes made while the current row is
        /// being processed.
        /// </summary>
        public bool isDirty_v_bylo_przekazane;
        private const string format_v_bylo_przekazane = "X";

        #endregion

        /// <summary>
        /// Odwolanie do parent task'a. Do pol tabeli "AMRozKosz"
        /// uzyskujemy dostep przez zapis typu:
        /// parent.&lt;&lt;FIELD_NAME&gt;&gt;
        /// </summary>
        [ParentProgram(false, true)]
        public Dokument parent;

        #region ========== TASK INITIALIZE ==========

        /// <summary>
        /// Stays null until a transferred row is found. Terminate, CloseForm and ProcessKeys check
        /// for null before forwarding to it.
        /// </summary>
        public Link_Create_Raport_3 TaskLink_Create_Raport_3 = null;

        #endregion

        #region ========== CONSTRUCTION ==========

        public AMRozKosz()
        {
            RegisterFields();
        }
        
        public AMRozKosz(Dokument parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        #endregion
        
        #region ========== GETTERS AND SETTERS ==========

        public virtual string Formatv_bylo_przekazane
        {
            get
            {
                return format_v_bylo_przekazane;
            }
        }

        public virtual bool v_bylo_przekazane
        {
            get
            {
                return field_v_bylo_przekazane;
            }
            set
            {
                // Assigning the value already held does nothing: the dirty flag and
                // eventUpdate_v_bylo_przekazane are touched only on a real change.
                if (field_v_bylo_przekazane != value)
                {
                    field_v_bylo_przekazane = value;
                    isDirty_v_bylo_przekazane = true;

                    if (this.eventUpdate_v_bylo_przekazane != null)
                    {
                        this.eventUpdate_v_bylo_przekazane(this, null);
                    }
                }
            }
        }

        public virtual string v_bylo_przekazane_String
        {
            get
            {
                return Language.Str(v_bylo_przekazane, format_v_bylo_przekazane);
            }
            set
            {
                // Parses with the same format as the getter and assigns through the property, so
                // the dirty flag and the event behave as for a direct assignment.
                v_bylo_przekazane = Language.ValBool(value, format_v_bylo_przekazane, null, false);
            }
        }

        #endregion
        
        #region ========== EVENTS ==========
        
        public event EventHandler eventUpdate_v_bylo_przekazane;

        #endregion

        #region ========== BEHAVIOUR ==========

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);

            /* Register data types */
            tableAMRozKosz.RegisterRok(reflect);
            tableAMRozKosz.RegisterMiesiac(reflect);
            tableAMRozKosz.RegisterKRST(reflect);
            tableAMRozKosz.RegisterNrInw(reflect);
            tableAMRozKosz.RegisterNrDowFK(reflect);
            tableAMRozKosz.RegisterNrKol(reflect);

            // The third delegate assigns through the property, so the dirty flag and event fire.
            // The fourth writes the backing field directly and leaves both untouched.
            reflect.Register("v-bylo przekazane", null, typeof(bool),
                delegate { return v_bylo_przekazane; },
                delegate (object val) { v_bylo_przekazane = (bool) val; },
                delegate (object val) { field_v_bylo_przekazane = (bool) val; },
                delegate { return isDirty_v_bylo_przekazane; });
        }

        /// <summary>
        /// Declared below RegisterFields yet already usable there, because field initializers run
        /// before any constructor body.
        /// </summary>
        public TableAMRozKosz tableAMRozKosz = new TableAMRozKosz( );

        /// <summary>
        /// RowLoadData calls this after every load attempt, so values just read from the source
        /// never count as changes.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_v_bylo_przekazane = false;
            tableAMRozKosz.ResetDirty();
        }
        
        public static AMRozKosz Provide(Dokument parentControl)
        {
            return new AMRozKosz(parentControl);
        }

        private void RowInitialize()
        {
            // True exactly when the row's NrDowFK document number is non-blank after trimming.
            v_bylo_przekazane = !Strings.StrEquals(Strings.STrim(tableAMRozKosz.NrDowFK.Nr_dokumentu_1), "");

            if (v_bylo_przekazane)
            {
                // A link object is created only for a flagged row. Because RowLoadData ends the
                // loop right after such a row, this happens at most once per Run.
                TaskLink_Create_Raport_3 = Link_Create_Raport_3.Provide(this);
                // The number and text arrive in the link as PAR_Nr and PAR_Opis. The link writes
                // them into a report row keyed to the same parent document.
                TaskLink_Create_Raport_3.Run(42, "Zostały już przekazane koszty do FK");
            }
        }

        public DataEngine DataSourcetableAMRozKosz = null;

        private void InitDatabase()
        {
            // Needs the executionControl created by Run; the custom-sort check further down reads
            // the same object.
            executionControl.RestoreCurrentMode();

            /* Choose fields */
            tableAMRozKosz.SetFields("Rok,Miesiac,KRST,NrInw,NrDowFK,NrKol,SyZak,SyStan");

            /* Choose table file (if not exists, create it) */
            tableAMRozKosz.CreateTable();

            /* Set defined WHERE filter for table file */
            tableAMRozKosz.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND ((@NrInwMinOption = 1) OR ((NrInw = @NrInwMin)))");

            /* Set sort query (if defined, use custom sort, default by last key of table, ascending) */
            tableAMRozKosz.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMRozKosz.GetKey(1, true));

            /* By default, fetch database source */
            DataSourcetableAMRozKosz = tableAMRozKosz.GetSource();

            // GetSource may yield null. In that case no parameters are bound, and outside create
            // mode DataInitialize reports no rows.
            if (DataSourcetableAMRozKosz != null)
            {
                DataSourcetableAMRozKosz.AddQuery("RokMin", tableAMRozKosz.PrepareRok(parent.tableAMDokOper.Rok));
                DataSourcetableAMRozKosz.AddQuery("RokMax", tableAMRozKosz.PrepareRok(parent.tableAMDokOper.Rok));
                DataSourcetableAMRozKosz.AddQuery("MiesiacMin", tableAMRozKosz.PrepareMiesiac(parent.tableAMDokOper.Mies));
                DataSourcetableAMRozKosz.AddQuery("MiesiacMax", tableAMRozKosz.PrepareMiesiac(parent.tableAMDokOper.Mies));
                DataSourcetableAMRozKosz.AddQuery("KRSTMin", tableAMRozKosz.PrepareKRST(parent.tableAMDokOper.KRST));
                DataSourcetableAMRozKosz.AddQuery("KRSTMax", tableAMRozKosz.PrepareKRST(parent.tableAMDokOper.KRST));
                // The filter accepts any NrInw when @NrInwMinOption equals 1, and otherwise only
                // rows equal to @NrInwMin. This is the one value bound with AddOption instead of
                // AddQuery.
                DataSourcetableAMRozKosz.AddOption("NrInwMin", tableAMRozKosz.PrepareNrInw(parent.tableAMDokOper.NrInw));
                DataSourcetableAMRozKosz.AddOption("NrInwMax", tableAMRozKosz.PrepareNrInw(parent.tableAMDokOper.NrInw));
                // Called only after every parameter has been added, so the source starts with the
                // full filter in place.
                DataSourcetableAMRozKosz.InitSource();
            }
        }

        public virtual void Run()
        {
            // Pushed onto FormStack for the whole run and removed only after Terminate, so a
            // report link started inside the loop runs while this control is still on the stack.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            /* Initialization of Database */
            InitDatabase( );

            // The loop ends when RowLoadData returns false. Example: rows 0 and 1 have a blank
            // NrDowFK and row 2 does not. Rows 0 to 2 are processed, row 2 starts the report link,
            // and RowLoadData(3) stops the loop without reading.
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
            {
                /* Initialization of Row */
                RowInitialize( );

                // The mode checks are independent ifs, so every mode flag that is set applies its
                // own table operation to the same row.
                if (executionControl.IsCreateMode)
                {
                    tableAMRozKosz.Insert();
                }

                if (executionControl.IsUpdateMode)
                {
                    tableAMRozKosz.Update();
                }

                if (executionControl.IsDeleteMode)
                {
                    tableAMRozKosz.Delete();
                }

                executionControl.ApplicationEvents();
            }

            /* Additional Termination */
            this.Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            // Only the link created for the last flagged row is reachable here; it is null when no
            // row was flagged.
            if (TaskLink_Create_Raport_3 != null) TaskLink_Create_Raport_3.Terminate();
        }

        public virtual void CloseForm()
        {
            if (TaskLink_Create_Raport_3 != null) TaskLink_Create_Raport_3.CloseForm();
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            /* Set flags and controls */
            executionControl.DisableKeys = true;

            bool isSet;
            // Holds the flag left by the previous row's RowInitialize, so a transferred previous
            // row ends the loop.
            bool fetchSource = v_bylo_przekazane; /* Limit data-querying only once */

            // While CurrentDataRow is -1, no row index has been recorded yet and the flag is not
            // consulted.
            if (executionControl.CurrentDataRow != -1)
            {
                if (fetchSource)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            isSet = DataInitialize(RowNumber);
            
            // Recorded even when nothing was loaded, so from the next call on the check above sees
            // a row index.
            executionControl.CurrentDataRow = RowNumber;

            if (isSet)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                // Both branches clear the dirty flags and re-enable keys; only the return value
                // differs.
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        private bool DataInitialize(int RowNumber)
        {
            // In create mode there is nothing to read, and a blank row is returned on the first call
            // only. Its empty ledger number means it never counts as transferred.
            if (!executionControl.IsCreateMode)
            {
                // Runs before the null and HasRow checks, so it happens even when no row ends up
                // being read.
                tableAMRozKosz.ResetIdentity();

                /* ==================== FETCH FROM DATABASE SOURCE ==================== */

                if (DataSourcetableAMRozKosz == null)
                {
                    return false;
                }

                if (!DataSourcetableAMRozKosz.HasRow(RowNumber))
                {
                    return false;
                }

                // Rows are read by the loop index, so RowNumber walks the filtered, ordered source
                // from 0 upward.
                DataRowView row = DataSourcetableAMRozKosz.ReadRow(RowNumber);
                tableAMRozKosz.ReadIdentity(row);
                tableAMRozKosz.ReadRok(row);
                tableAMRozKosz.ReadMiesiac(row);
                tableAMRozKosz.ReadKRST(row);
                tableAMRozKosz.ReadNrInw(row);
                tableAMRozKosz.ReadNrDowFK(row);
                tableAMRozKosz.ReadNrKol(row);
                /* ==================== END OF FETCH ==================== */
            }
            else
            {
                if (RowNumber > 0)
                {
                    return false;
                }

                tableAMRozKosz.ResetIdentity();
                tableAMRozKosz.Rok.Rok = 0;
                tableAMRozKosz.Miesiac.Miesiac = 0;
                tableAMRozKosz.KRST.KRST = 0;
                tableAMRozKosz.NrInw.S_Indeks = "";
                tableAMRozKosz.NrDowFK.Nr_dokumentu_1 = "";
                tableAMRozKosz.NrKol.Numer = 0;
            }
            return true;
        }

        /// <summary>
        /// Forwards keys to the report link when one exists, and always returns false to the
        /// caller.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (TaskLink_Create_Raport_3 != null) TaskLink_Create_Raport_3.ProcessKeys(sendKeyBack);

            return false;
        }

        #endregion
    }
}
