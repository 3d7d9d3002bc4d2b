/*
 * Records one report row for the current operator, keyed to the document that owns the AMRozKosz
 * run. The row carries the error number and description that AMRozKosz passes when it meets a
 * transferred row. The two-argument Run stores those parameters and calls Run, which prepares the
 * report table and loops through RowLoadData. DataInitialize binds the operator and key,
 * re-queries, and loads the matching record or fills a new one. RowInitialize then puts the
 * parameters into that record, and Write saves it. The loop makes at most one pass, because
 * RowLoadData refuses any call once a row index has been recorded.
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
    public class Link_Create_Raport_3
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        #region ========== PROCESS FIELDS ==========

        /// <summary>
        /// Parametr: PAR Nr
        /// </summary>
        public int field_PAR_Nr;
        /// <summary>
        /// Set only when the PAR_Nr setter sees a real change. The two-argument Run bypasses it by
        /// writing field_PAR_Nr.
        /// </summary>
        public bool isDirty_PAR_Nr;
        private const string format_PAR_Nr = "###";

        #endregion

        /// <summary>
        /// Odwolanie do parent task'a. Do pol tabeli "TaskLink_Create_Raport_3"
        /// uzyskujemy dostep przez zapis typu:
        /// parent.&lt;&lt;FIELD_NAME&gt;&gt;
        /// </summary>
        [ParentProgram(false, true)]
        public AMRozKosz parent;

        #region ========== CONSTRUCTION ==========

        public Link_Create_Raport_3()
        {
            RegisterFields();
        }
        
        public Link_Create_Raport_3(AMRozKosz parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        #endregion
        
        #region ========== GETTERS AND SETTERS ==========

        public virtual string FormatPAR_Nr
        {
            get
            {
                return format_PAR_Nr;
            }
        }

        public virtual int PAR_Nr
        {
            get
            {
                return field_PAR_Nr;
            }
            set
            {
                // An unchanged value is skipped, so the dirty flag stays as it was and no update
                // event fires.
                if (field_PAR_Nr != value)
                {
                    field_PAR_Nr = value;
                    isDirty_PAR_Nr = true;

                    if (this.eventUpdate_PAR_Nr != null)
                    {
                        this.eventUpdate_PAR_Nr(this, null);
                    }
                }
            }
        }

        public virtual string PAR_Nr_String
        {
            get
            {
                return Language.Str(PAR_Nr, format_PAR_Nr);
            }
            set
            {
                // Uses the same format as the getter and assigns through the property, so dirty
                // tracking and the event apply.
                PAR_Nr = Language.ValInt(value, format_PAR_Nr, null, 0);
            }
        }

        #endregion
        
        #region ========== EVENTS ==========
        
        public event EventHandler eventUpdate_PAR_Nr;

        #endregion

        #region ========== BEHAVIOUR ==========

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);

            // The third delegate assigns through the property with its side effects; the fourth
            // writes the raw field and skips both.
            reflect.Register("PAR Nr", null, typeof(int),
                delegate { return PAR_Nr; },
                delegate (object val) { PAR_Nr = (int) val; },
                delegate (object val) { field_PAR_Nr = (int) val; },
                delegate { return isDirty_PAR_Nr; });

            data_PAR_Opis.Register(reflect, "PAR Opis");

            /* Register data types */

            tableRaportLink3.RegisterOperator(reflect);
            tableRaportLink3.RegisterKlucz(reflect);
            tableRaportLink3.RegisterSOpis(reflect);
            tableRaportLink3.RegisterNrBledu(reflect);
        }

        public virtual DataS_Opis PAR_Opis
        {
            get
            {
                return data_PAR_Opis;
            }
        }

        /// <summary>
        /// Initialized ahead of the constructor body, so RegisterFields can register its columns
        /// from either constructor.
        /// </summary>
        public TableRaport tableRaportLink3 = new TableRaport( );
        private DataS_Opis data_PAR_Opis = new DataS_Opis( );

        private void ResetDirty()
        {
            isDirty_PAR_Nr = false;
            // Clears the description's flag together with the number's and the table's flags after
            // each load.
            PAR_Opis.isDirty_S_Opis = false;
            tableRaportLink3.ResetDirty();
        }
        
        public static Link_Create_Raport_3 Provide(AMRozKosz parentControl)
        {
            return new Link_Create_Raport_3(parentControl);
        }

        private void RowInitialize()
        {
            // Replaces whatever description and number the loaded or defaulted record had with the
            // parameters received from AMRozKosz.
            tableRaportLink3.SOpis.S_Opis = PAR_Opis.S_Opis;

            tableRaportLink3.NrBledu = PAR_Nr;
        }

        private DataEngine DataSource3tableRaport = null;

        /// <summary>
        /// Prepares fields, filter, order and source only. Operator and key are bound later, on
        /// each load, in DataInitialize.
        /// </summary>
        private void InitDatabase()
        {
            /* Choose fields */
            tableRaportLink3.SetFields("Operator,Klucz,SOpis,NrBledu");

            /* Choose table file (if not exists, create it) */
            tableRaportLink3.CreateTable();

            /* Set defined WHERE filter for table file */
            tableRaportLink3.SetWhereFilter("(Operator = @OperatorMin) AND (Klucz = @KluczMin)");

            /* Set sort query (by last key of table, ascending) */
            tableRaportLink3.SetOrder(tableRaportLink3.GetKey(1, true));

            /* By default, fetch database source */
            DataSource3tableRaport = tableRaportLink3.GetSource();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            // Kept on FormStack for the run and removed after Terminate.
            FormStack.Stack.Add(executionControl);

            /* Initialization of Database */
            InitDatabase( );

            // Index 0 is loaded and recorded, and the following call returns false, so the body
            // runs at most once.
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
            {
                /* Initialization of Row */
                RowInitialize( );

                // All four mode branches end in the same Write, so the record is saved in any
                // active mode, once per flag that is set.
                if (executionControl.IsCreateMode)
                {
                    tableRaportLink3.Write();
                }

                if (executionControl.IsUpdateMode)
                {
                    tableRaportLink3.Write();
                }

                if (executionControl.IsSelectMode)
                {
                    tableRaportLink3.Write();
                }

                if (executionControl.IsDeleteMode)
                {
                    tableRaportLink3.Write();
                }

                executionControl.ApplicationEvents();
            }

            /* Additional Termination */
            this.Terminate();
            FormStack.Stack.Remove(executionControl);
        }
        
        public virtual void Run(int? ParamPAR_Nr, string ParamPAR_Opis)
        {
            // A null number leaves the previous field_PAR_Nr in place. Both values are stored
            // directly in the fields, without dirty flags or events.
            if (ParamPAR_Nr != null) field_PAR_Nr = (int) ParamPAR_Nr;
            PAR_Opis.field_S_Opis = Language.ZeroStr(ParamPAR_Opis, PAR_Opis.FormatS_Opis);
            this.Run();
        }
        
        public virtual void Terminate()
        {
            
        }

        public virtual void CloseForm()
        {
            
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            /* Set flags and controls */
            executionControl.DisableKeys = true;

            bool isSet;
            // Constant true, so once an index has been recorded every further call stops the loop.
            bool fetchSource = true; /* Limit data-querying only once */

            if (executionControl.CurrentDataRow != -1)
            {
                if (fetchSource)
                {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }

            isSet = DataInitialize(RowNumber);
            
            // Storing the index after the load is what makes the second call return false.
            executionControl.CurrentDataRow = RowNumber;

            if (isSet)
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            else
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return false;
            }
        }

        private bool DataInitialize(int RowNumber)
        {
            tableRaportLink3.ResetIdentity();

            if (DataSource3tableRaport != null)
            {
                // The operator is user 0 from Users in upper case, matching what a new record
                // receives below.
                DataSource3tableRaport.AddQuery("OperatorMin", tableRaportLink3.PrepareOperator(Users.User(0).ToUpper()));
                DataSource3tableRaport.AddQuery("OperatorMax", tableRaportLink3.PrepareOperator(Users.User(0).ToUpper()));
                // parent.parent is the Dokument that owns the AMRozKosz run. Its Rok, Mies,
                // GrpNum, NR_dokumentu, SyDok, KRST and NrInw are joined with no separator, the
                // numbers through their formats. The same expression is repeated for KluczMax and
                // for a new record's Klucz; all copies must stay identical for a saved record to
                // be found again.
                DataSource3tableRaport.AddQuery("KluczMin", tableRaportLink3.PrepareKlucz(Language.Str(parent.parent.tableAMDokOper.Rok, "#4") + Language.Str(parent.parent.tableAMDokOper.Mies, "#2") + parent.parent.tableAMDokOper.GrpNum + Language.Str(parent.parent.tableAMDokOper.NR_dokumentu, "#6") + parent.parent.tableAMDokOper.SyDok + Language.Str(parent.parent.tableAMDokOper.KRST, "#3Z0") + parent.parent.tableAMDokOper.NrInw));
                DataSource3tableRaport.AddQuery("KluczMax", tableRaportLink3.PrepareKlucz(Language.Str(parent.parent.tableAMDokOper.Rok, "#4") + Language.Str(parent.parent.tableAMDokOper.Mies, "#2") + parent.parent.tableAMDokOper.GrpNum + Language.Str(parent.parent.tableAMDokOper.NR_dokumentu, "#6") + parent.parent.tableAMDokOper.SyDok + Language.Str(parent.parent.tableAMDokOper.KRST, "#3Z0") + parent.parent.tableAMDokOper.NrInw));
                // Re-queries with the freshly bound operator and key on every load.
                DataSource3tableRaport.ReinitSource();
            }

            /* ==================== FETCH FROM DATABASE SOURCE ==================== */

            if (DataSource3tableRaport != null)
            {
                // Reads index 0 regardless of RowNumber, taking the first match in key order.
                if (DataSource3tableRaport.HasRow(0))
                {
                    DataRowView row = DataSource3tableRaport.ReadRow(0);
                    tableRaportLink3.ReadIdentity(row);
                    tableRaportLink3.ReadOperator(row);
                    tableRaportLink3.ReadKlucz(row);
                    tableRaportLink3.ReadSOpis(row);
                    tableRaportLink3.ReadNrBledu(row);
                }
                else
                {
                    // With no match, a new record is filled with the filter's operator and key, a
                    // blank description and number 0, which RowInitialize then replaces.
                    tableRaportLink3.ResetIdentity();
                    tableRaportLink3.Operator.Operator = Users.User(0).ToUpper();
                    tableRaportLink3.Klucz.Komentarz = Language.Str(parent.parent.tableAMDokOper.Rok, "#4") + Language.Str(parent.parent.tableAMDokOper.Mies, "#2") + parent.parent.tableAMDokOper.GrpNum + Language.Str(parent.parent.tableAMDokOper.NR_dokumentu, "#6") + parent.parent.tableAMDokOper.SyDok + Language.Str(parent.parent.tableAMDokOper.KRST, "#3Z0") + parent.parent.tableAMDokOper.NrInw;
                    tableRaportLink3.SOpis.S_Opis = "";
                    tableRaportLink3.NrBledu = 0;
                }
                /* ==================== END OF FETCH ==================== */
            }
            // Returns true even when the source is null, so RowInitialize and Write still run on
            // the table's current values.
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Handles no keys and always reports false.
            return false;
        }

        #endregion
    }
}
