/*
 * Looks up one preference row for a fixed asset and uses its rates to set the parent's balance and
 * tax write-off amounts. Run pushes an ExecutionControl onto the form stack and configures the
 * table, then loops on RowLoadData. RowLoadData fetches the row whose year, KRST and inventory
 * number match values held by ancestor objects, and RowInitialize computes the amounts from it.
 * The row is written back with Update in create, update or delete mode, and the control is popped
 * once loading stops. The loop body runs at most once, because the first load sets CurrentDataRow
 * to 0 and any later call then returns false.
 */
using System.Data;
using System.Windows.Forms;
using System.Collections;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using Numbers = KMPRuntime.Lang.Numbers;
using Strings = KMPRuntime.Lang.Strings;
using ZenteNor;
using RalsaDex;
namespace ZenteNor
{
}
namespace ZenteNor.PlusZapisz_dokument_DOK
{
    public class KaPref_4
    {
        #region declarations
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        [ParentProgram(false, true)]
        public Licz_COS parent;
        /// <summary>
        /// Holds the current preference row; its seven columns are registered with reflect and read
        /// or zeroed by DataInitialize.
        /// </summary>
        public RalsaDex.TableKaPref tableKaPrefLink0 = new RalsaDex.TableKaPref();
        /// <summary>
        /// Query source built by InitDatabase; it stays null until Run has called InitDatabase, and
        /// DataInitialize skips both querying and reading while it is null.
        /// </summary>
        private DataEngine DataSource0tableKaPref;
        public KaPref_4()
        {
            RegisterFields();
        }
        public KaPref_4(Licz_COS parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Both constructors call this, so every instance has its seven columns registered in a new
        /// FieldStack before Run.
        /// </summary>
        void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableKaPrefLink0.RegisterRok(reflect);
            tableKaPrefLink0.RegisterKRST(reflect);
            tableKaPrefLink0.RegisterNrInw(reflect);
            tableKaPrefLink0.RegisterStopaBil2(reflect);
            tableKaPrefLink0.RegisterStopaPod2(reflect);
            tableKaPrefLink0.RegisterRokPref(reflect);
            tableKaPrefLink0.RegisterMcPref(reflect);
        }
        void ResetDirty()
        {
            tableKaPrefLink0.ResetDirty();
        }
        #endregion       
        public static KaPref_4 Provide(Licz_COS parentControl)
        {
            return new KaPref_4(parentControl);
        }
        /// <summary>
        /// Each method is handled only when the document's flag equals "P", and then its amount is
        /// first cleared to 0. The rate applies only if the first day of the preference month and
        /// year is no later than the first day of the entry month and year. Each side is built as
        /// "01", the month formatted with "#2" and the year with "#4", then parsed as DDMMYYYY.
        /// </summary>
        void RowInitialize()
        {
            if (Strings.StrEquals(parent.parent.parent.tableINFODOKLink70.MetodaBil, "P"))
            {
                parent.v_Odpis_Bil.S_Kwota = 0;
                if (Language.DVal("01" + Language.Str(tableKaPrefLink0.McPref.Miesiac, "#2") + Language.Str(tableKaPrefLink0.RokPref.Rok, "#4"), "DDMMYYYY") <= Language.DVal("01" + Language.Str(parent.parent.parent.parent.PAR_M_c_Wpr.Miesiac, "#2") + Language.Str(parent.parent.parent.parent.PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY"))
                {
                    // For example, a WPBrutto of 12000 at a StopaBil2 rate of 10 gives 12000 * 10
                    // / 100 = 1200.
                    parent.v_Odpis_Bil.S_Kwota = Numbers.div(parent.parent.tableAMNKaSTraLink1.WPBrutto * tableKaPrefLink0.StopaBil2.S_Procent, 100);
                }
            }
            // Same test as above, applied to the tax method, the StopaPod2 rate and v_Odpis_Pod.
            if (Strings.StrEquals(parent.parent.parent.tableINFODOKLink70.MetodaPod, "P"))
            {
                parent.v_Odpis_Pod.S_Kwota = 0;
                if (Language.DVal("01" + Language.Str(tableKaPrefLink0.McPref.Miesiac, "#2") + Language.Str(tableKaPrefLink0.RokPref.Rok, "#4"), "DDMMYYYY") <= Language.DVal("01" + Language.Str(parent.parent.parent.parent.PAR_M_c_Wpr.Miesiac, "#2") + Language.Str(parent.parent.parent.parent.PAR_Rok_Wpr.Rok, "#4"), "DDMMYYYY"))
                {
                    parent.v_Odpis_Pod.S_Kwota = Numbers.div(parent.parent.tableAMNKaSTraLink1.WPBrutto * tableKaPrefLink0.StopaPod2.S_Procent, 100);
                }
            }
        }
        void InitDatabase()
        {
            tableKaPrefLink0.SetFields(
                                "Rok,KRST,NrInw,StopaBil2,StopaPod2,RokPref,McPref" );
            tableKaPrefLink0.CreateTable();
            // The filter matches all three key columns exactly, so only the RokMin, KRSTMin and
            // NrInwMin values set in DataInitialize take effect.
            tableKaPrefLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
            tableKaPrefLink0.SetOrder(tableKaPrefLink0.GetKey(1, true));
            DataSource0tableKaPref = tableKaPrefLink0.GetSource();
        }
        #region main
        public virtual void Run()
        {
            executionControl = new ExecutionControl( 'M', true, true, true, true );
            // The control is removed from FormStack at the end of Run, so the two calls must stay
            // paired.
            FormStack.Stack.Add(executionControl);
            // Database initialization
            InitDatabase();
            // RowLoadData performs the database read itself, so RowInitialize always sees either
            // the fetched row or zeroed fields.
            for (int DataControlData0 = 0; RowLoadData(DataControlData0); DataControlData0++)
            {
                RowInitialize();
                // All three modes run the same Update, so the row is written back whichever mode
                // is set.
                if (executionControl.IsCreateMode)
                {
                    tableKaPrefLink0.Update();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableKaPrefLink0.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableKaPrefLink0.Update();
                }
                executionControl.ApplicationEvents();
            }
            // Runs after the loop and before the control is popped; it is empty here.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            bool stopFlow;
            // Keys stay disabled while a row is being loaded, and every return path below turns
            // them back on.
            executionControl.DisableKeys = true;
            stopFlow = true;
            // stopFlow is always true, so the only test that matters is whether a row has already
            // been loaded.
            if (stopFlow && executionControl.CurrentDataRow != -1) { executionControl.DisableKeys = false; return false; }
            bool result = DataInitialize(RowNumber);
            // Recording 0 here is what makes the next call return false and end the loop in Run.
            executionControl.CurrentDataRow = RowNumber;
            if (result)
            {
                // Clears the dirty state set by reading or zeroing the fields, so only later
                // changes count as edits.
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        bool DataInitialize(int RowNumber)
        {
            // Cleared before the query so that a failed lookup cannot keep the previous row's
            // identity.
            tableKaPrefLink0.ResetIdentity();
            #region Init query
            if (DataSource0tableKaPref != null)
            {
                // Parameter values come from ancestors: the year from PAR_Rok_S four levels up,
                // and KRST and NrInw from tableAMDokOperLink0 three levels up.
                DataSource0tableKaPref.AddQuery("RokMin", tableKaPrefLink0.PrepareRok(parent.parent.parent.parent.PAR_Rok_S.Rok));
                DataSource0tableKaPref.AddQuery("RokMax", tableKaPrefLink0.PrepareRok(parent.parent.parent.parent.PAR_Rok_S.Rok));
                DataSource0tableKaPref.AddQuery("KRSTMin", tableKaPrefLink0.PrepareKRST(parent.parent.parent.tableAMDokOperLink0.KRST));
                DataSource0tableKaPref.AddQuery("KRSTMax", tableKaPrefLink0.PrepareKRST(parent.parent.parent.tableAMDokOperLink0.KRST));
                DataSource0tableKaPref.AddQuery("NrInwMin", tableKaPrefLink0.PrepareNrInw(parent.parent.parent.tableAMDokOperLink0.NrInw));
                DataSource0tableKaPref.AddQuery("NrInwMax", tableKaPrefLink0.PrepareNrInw(parent.parent.parent.tableAMDokOperLink0.NrInw));
                DataSource0tableKaPref.ReinitSource();
            }
            #endregion
            if (DataSource0tableKaPref != null)
            {
                // Only row 0 is read, even if more than one row matches.
                if (DataSource0tableKaPref.HasRow(0))
                {
                    DataRowView row0 = DataSource0tableKaPref.ReadRow(0);
                    tableKaPrefLink0.ReadIdentity(row0);
                    tableKaPrefLink0.ReadRok(row0);
                    tableKaPrefLink0.ReadKRST(row0);
                    tableKaPrefLink0.ReadNrInw(row0);
                    tableKaPrefLink0.ReadStopaBil2(row0);
                    tableKaPrefLink0.ReadStopaPod2(row0);
                    tableKaPrefLink0.ReadRokPref(row0);
                    tableKaPrefLink0.ReadMcPref(row0);
                }
                else
                {
                    // With no match, both rates become 0, so any amount RowInitialize computes is
                    // 0.
                    tableKaPrefLink0.ResetIdentity();
                    tableKaPrefLink0.Rok.Rok = 0;
                    tableKaPrefLink0.KRST.KRST = 0;
                    tableKaPrefLink0.NrInw.S_Indeks = "";
                    tableKaPrefLink0.StopaBil2.S_Procent = 0;
                    tableKaPrefLink0.StopaPod2.S_Procent = 0;
                    tableKaPrefLink0.RokPref.Rok = 0;
                    tableKaPrefLink0.McPref.Miesiac = 0;
                }
            }
            // Always true, even when no row was found; RowLoadData's CurrentDataRow check is what
            // stops the loop.
            return true;
        }

        /// <summary>
        /// Returns false and handles no keys.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
        #endregion
    }
}
