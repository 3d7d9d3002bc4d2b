/*
 * Writes one report row for the current operator under a key built from the grandparent's
 * tableAMDokOper, carrying an error number and description supplied by the caller. The
 * two-argument Run stores those parameters and calls Run. Run sets v_sa_bledy three parent levels
 * up, prepares the report table and loops through RowLoadData. DataInitialize binds the operator
 * and key, re-queries, and either loads the matching record or fills a new one. RowInitialize then
 * overwrites that record's description and number with the parameters before Write. The loop makes
 * at most one pass, because RowLoadData refuses any call once a row index has been recorded.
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
    public class Link_Create_Raport_2
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        #region ========== PROCESS FIELDS ==========

        /// <summary>
        /// Parametr: PAR Nr
        /// </summary>
        public int field_PAR_Nr;
        /// <summary>
        /// Set only by the PAR_Nr setter on a real change. The two-argument Run writes field_PAR_Nr
        /// directly and so leaves this flag as it was.
        /// </summary>
        public bool isDirty_PAR_Nr;
        private const string format_PAR_Nr = "###";

        #endregion

        /// <summary>
        /// Odwolanie do parent task'a. Do pol tabeli "TaskLink_Create_Raport_2"
        /// uzyskujemy dostep przez zapis typu:
        /// parent.&lt;&lt;FIELD_NAME&gt;&gt;
        /// </summary>
        [ParentProgram(false, true)]
        public Kwoty_zmiany parent;

        #region ========== CONSTRUCTION ==========

        public Link_Create_Raport_2()
        {
            RegisterFields();
        }
        
        public Link_Create_Raport_2(Kwoty_zmiany parentControl)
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
                // An equal value is ignored, so neither the dirty flag nor eventUpdate_PAR_Nr
                // fires.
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
                // Parses with the same format as the getter and assigns through the property, so
                // the dirty flag and the event apply.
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

            // The third delegate goes through the property; the fourth sets the field without
            // touching the dirty flag or raising the event.
            reflect.Register("PAR Nr", null, typeof(int),
                delegate { return PAR_Nr; },
                delegate (object val) { PAR_Nr = (int) val; },
                delegate (object val) { field_PAR_Nr = (int) val; },
                delegate { return isDirty_PAR_Nr; });

            // The description object registers its own field under this name in the same
            // FieldStack.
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
        /// Initialized before any constructor body runs, so RegisterFields can register its
        /// columns.
        /// </summary>
        public TableRaport tableRaportLink3 = new TableRaport( );
        private DataS_Opis data_PAR_Opis = new DataS_Opis( );

        private void ResetDirty()
        {
            isDirty_PAR_Nr = false;
            // Also clears the description's flag, so neither parameter counts as changed right
            // after a load.
            PAR_Opis.isDirty_S_Opis = false;
            tableRaportLink3.ResetDirty();
        }
        
        public static Link_Create_Raport_2 Provide(Kwoty_zmiany parentControl)
        {
            return new Link_Create_Raport_2(parentControl);
        }

        private void TaskInitialize()
        {
            // Called once per Run, before InitDatabase, so the flag three levels up is set even
            // when the report table yields nothing.
            parent.parent.parent.v_sa_bledy = true;
        }

        private void RowInitialize()
        {
            // Overrides whatever DataInitialize loaded or defaulted. An existing record found for
            // the same operator and key therefore has its description and number replaced by the
            // parameters before Write.
            tableRaportLink3.SOpis.S_Opis = PAR_Opis.S_Opis;

            tableRaportLink3.NrBledu = PAR_Nr;
        }

        private DataEngine DataSource3tableRaport = null;

        /// <summary>
        /// Only prepares fields, filter, order and source. The filter parameters are bound in
        /// DataInitialize on every load, not here.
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
            // Pushed onto FormStack for the run and removed only after Terminate.
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);

            /* Initialization of Task */
            TaskInitialize( );

            /* Initialization of Database */
            InitDatabase( );

            // RowLoadData(0) loads and records index 0, and RowLoadData(1) returns false at once,
            // so the body runs at most once.
            for (int RowNumber = 0; this.RowLoadData(RowNumber); RowNumber++)
            {
                /* Initialization of Row */
                RowInitialize( );

                // All four mode branches call the same Write. The record is written whatever the
                // mode, once for each mode flag that is set.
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
            // A null number keeps whatever field_PAR_Nr already held. Both values go straight into
            // fields, bypassing dirty flags and update events, so ResetDirty has nothing stale to
            // clear for them.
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
            // Always true here, so any call made after a row index has been recorded ends the
            // loop.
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
            
            // Recording the index after the load is what makes the next call return false.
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
                // The operator is user 0 from Users, uppercased. The same value is used for the
                // filter and for a new record.
                DataSource3tableRaport.AddQuery("OperatorMin", tableRaportLink3.PrepareOperator(Users.User(0).ToUpper()));
                DataSource3tableRaport.AddQuery("OperatorMax", tableRaportLink3.PrepareOperator(Users.User(0).ToUpper()));
                // The key joins Rok, Mies, GrpNum, NR_dokumentu, SyDok, KRST and NrInw of
                // parent.parent.tableAMDokOper with no separator, each number through its own
                // format. The same expression is repeated for KluczMax and for a new record's
                // Klucz. All copies must stay identical, or a newly written record will not match
                // this filter later.
                DataSource3tableRaport.AddQuery("KluczMin", tableRaportLink3.PrepareKlucz(Language.Str(parent.parent.tableAMDokOper.Rok, "#4") + Language.Str(parent.parent.tableAMDokOper.Mies, "#2") + parent.parent.tableAMDokOper.GrpNum + Language.Str(parent.parent.tableAMDokOper.NR_dokumentu, "#6") + parent.parent.tableAMDokOper.SyDok + Language.Str(parent.parent.tableAMDokOper.KRST, "#3Z0") + parent.parent.tableAMDokOper.NrInw));
                DataSource3tableRaport.AddQuery("KluczMax", tableRaportLink3.PrepareKlucz(Language.Str(parent.parent.tableAMDokOper.Rok, "#4") + Language.Str(parent.parent.tableAMDokOper.Mies, "#2") + parent.parent.tableAMDokOper.GrpNum + Language.Str(parent.parent.tableAMDokOper.NR_dokumentu, "#6") + parent.parent.tableAMDokOper.SyDok + Language.Str(parent.parent.tableAMDokOper.KRST, "#3Z0") + parent.parent.tableAMDokOper.NrInw));
                // Re-runs the query with the freshly bound values, so the lookup follows the
                // grandparent's current record.
                DataSource3tableRaport.ReinitSource();
            }

            /* ==================== FETCH FROM DATABASE SOURCE ==================== */

            if (DataSource3tableRaport != null)
            {
                // Reads index 0 whatever RowNumber is, so only the first match in key order is
                // used.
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
                    // With no match, a new record gets the same operator and key as the filter, a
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
            // whatever the table holds.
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
