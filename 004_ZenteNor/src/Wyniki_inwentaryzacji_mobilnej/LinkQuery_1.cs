/*
 * Runs a filtered pass over table rows whose six columns equal the parameter values held by the
 * parent Usun program, and inserts, updates or deletes each row as the execution control's mode
 * flags say. Run creates the execution control and pushes it on the form stack. InitDatabase then
 * builds the filtered, sorted source and binds its parameters from the parent. RowLoadData and
 * DataInitialize copy one row at a time into tableDalrafenInwWspolny before the mode action runs,
 * and the control is taken off the stack after Terminate.
 */
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Data;
namespace ZenteNor.Wyniki_inwentaryzacji_mobilnej
{
    public class LinkQuery_1
    {
        /// <summary>
        /// Created by Run, so InitDatabase, RowLoadData and DataInitialize depend on Run having
        /// been called first.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;
        /// <summary>
        /// Supplies every query parameter in InitDatabase; the parameterless constructor leaves it
        /// null, which is only workable when the data source comes back null.
        /// </summary>
        [ParentProgram(false, true)]
        public Usun parent;
        /// <summary>
        /// Null when the table yields no source; DataInitialize then reports no rows outside create
        /// mode.
        /// </summary>
        public DataEngine DataSourcetableDalrafenInwWspolny;
        public TableDalrafenInwWspolny tableDalrafenInwWspolny = new TableDalrafenInwWspolny();
        public LinkQuery_1()
        {
            RegisterFields();
        }
        public LinkQuery_1(Usun parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        /// <summary>
        /// Registers the six table columns with a new FieldStack bound to this instance, in the
        /// same order as the column list later passed to SetFields.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableDalrafenInwWspolny.RegisterRok(reflect);
            tableDalrafenInwWspolny.RegisterKodKreskowy(reflect);
            tableDalrafenInwWspolny.RegisterKodInwMob(reflect);
            tableDalrafenInwWspolny.RegisterKRST(reflect);
            tableDalrafenInwWspolny.RegisterNrInw(reflect);
            tableDalrafenInwWspolny.RegisterZakOld(reflect);
        }

        private void ResetDirty()
        {
            tableDalrafenInwWspolny.ResetDirty();
        }
        public static LinkQuery_1 Provide(Usun parentControl)
        {
            return new LinkQuery_1(parentControl);
        }

        /// <summary>
        /// The steps must stay in this order: mode restored, columns and table set up, filter and
        /// sort set, and only then the source taken, so the filter and order are in place when the
        /// source is built.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableDalrafenInwWspolny.SetFields("Rok,KodKreskowy,KodInwMob,KRST,NrInw,ZakOld");
            tableDalrafenInwWspolny.CreateTable();
            tableDalrafenInwWspolny.SetWhereFilter("(Rok = @RokMin) AND (KodKreskowy = @KodKreskowyMin) AND (KodInwMob = @KodInwMobMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (ZakOld = @ZakOldMin)");
            // A custom sort on the execution control takes precedence; otherwise rows are ordered
            // by the table's key number 1.
            tableDalrafenInwWspolny.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDalrafenInwWspolny.GetKey(1, true));
            DataSourcetableDalrafenInwWspolny = tableDalrafenInwWspolny.GetSource();
            // Each AddQuery fills one @...Min placeholder of the filter with the parent's value
            // passed through the matching Prepare method; InitSource runs only after all six are
            // bound.
            if (DataSourcetableDalrafenInwWspolny != null) {
                DataSourcetableDalrafenInwWspolny.AddQuery("RokMin", tableDalrafenInwWspolny.PrepareRok(parent.PARRok.Rok));
                DataSourcetableDalrafenInwWspolny.AddQuery("KodKreskowyMin", tableDalrafenInwWspolny.PrepareKodKreskowy(parent.PARKodKreskowy));
                DataSourcetableDalrafenInwWspolny.AddQuery("KodInwMobMin", tableDalrafenInwWspolny.PrepareKodInwMob(parent.PARKodInwMob));
                DataSourcetableDalrafenInwWspolny.AddQuery("KRSTMin", tableDalrafenInwWspolny.PrepareKRST(parent.PARKRST.KRST));
                DataSourcetableDalrafenInwWspolny.AddQuery("NrInwMin", tableDalrafenInwWspolny.PrepareNrInw(parent.PARNrInw.S_Indeks));
                DataSourcetableDalrafenInwWspolny.AddQuery("ZakOldMin", tableDalrafenInwWspolny.PrepareZakOld(parent.PARZakOld.SY_zakladu_Z));
                DataSourcetableDalrafenInwWspolny.InitSource();
            }
        }
        /// <summary>
        /// Each pass loads row RowNumber and stops at the first RowLoadData call that returns
        /// false; if several mode flags are set, the same row gets each matching action in turn.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('D', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++) {
                if (executionControl.IsCreateMode) {
                    tableDalrafenInwWspolny.Insert();
                }
                if (executionControl.IsUpdateMode) {
                    tableDalrafenInwWspolny.Update();
                }
                if (executionControl.IsDeleteMode) {
                    tableDalrafenInwWspolny.Delete();
                }
                // Lets pending application events run between rows.
                executionControl.ApplicationEvents();
            }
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
            executionControl.DisableKeys = true;
            bool WynikPlik;
            bool WynikPlik2 = true;
            WynikPlik2 = WynikPlik2 || Keyboard.PoolEscKey();
            if (executionControl.CurrentDataRow != -1) {
                if (WynikPlik2) {
                    executionControl.DisableKeys = false;
                    return false;
                }
            }
            // CurrentDataRow is recorded only after DataInitialize, and dirty flags are cleared
            // whether or not a row was loaded, so the next row starts clean.
            WynikPlik = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            if (WynikPlik) {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        /// <summary>
        /// Outside create mode, returns false when there is no source or RowNumber is past the last
        /// row; otherwise copies the identity and six columns of that row into the table fields.
        /// With three matching rows, calls for 0, 1 and 2 return true and 3 returns false.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            if (!executionControl.IsCreateMode) {
                tableDalrafenInwWspolny.ResetIdentity();
                if (DataSourcetableDalrafenInwWspolny == null) {
                    return false;
                }

                if (!DataSourcetableDalrafenInwWspolny.HasRow(RowNumber)) {
                    return false;
                }

                DataRowView rowView = DataSourcetableDalrafenInwWspolny.ReadRow(RowNumber);
                tableDalrafenInwWspolny.ReadIdentity(rowView);
                tableDalrafenInwWspolny.ReadRok(rowView);
                tableDalrafenInwWspolny.ReadKodKreskowy(rowView);
                tableDalrafenInwWspolny.ReadKodInwMob(rowView);
                tableDalrafenInwWspolny.ReadKRST(rowView);
                tableDalrafenInwWspolny.ReadNrInw(rowView);
                tableDalrafenInwWspolny.ReadZakOld(rowView);
            }

            else {
                // In create mode no row is read: the identity is reset, every column is set to
                // zero or an empty string, and true is returned for any RowNumber.
                tableDalrafenInwWspolny.ResetIdentity();
                tableDalrafenInwWspolny.Rok.Rok = 0;
                tableDalrafenInwWspolny.KodKreskowy = "";
                tableDalrafenInwWspolny.KodInwMob = "";
                tableDalrafenInwWspolny.KRST.KRST = 0;
                tableDalrafenInwWspolny.NrInw.S_Indeks = "";
                tableDalrafenInwWspolny.ZakOld.SY_zakladu_Z = 0;
            }

            return true;
        }

        /// <summary>
        /// Handles no keys and returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
