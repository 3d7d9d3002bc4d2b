/*
 * Looks up one preferential record by year, KRST and inventory number, using the
 * P_F4_WartosciOdpisy_ST instance reached through parent.parent. It then copies that record's two
 * rates and its start month and year into the program's v_ fields. Run pushes an execution control
 * onto FormStack, builds the filtered source once in InitDatabase, then loops on RowLoadData. In
 * that loop DataInitialize binds the key parameters and reads the first matching row into
 * tableKaPrefLink0, and RowInitialize copies from the link. The loop body runs at most once, after
 * which Terminate is called and the control is removed from FormStack.
 */
namespace ZenteNor.P_F4_WartosciOdpisy_ST
{
    using System.Collections;
    using System.Data;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using RalsaDex;

    /// <summary>
    /// This class loads the preferential record keyed by the year, KRST and the inventory number.
    /// Unlike Milaro_Ca it has no found flag, so it always copies its values, zeroes included.
    /// </summary>
    public class Inne // Wczyt_pref_WITH_INW__Inne (P-F4-Wartosci-Odpisy-ST.ksg)
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Wczytaj_prefer_ parent;
        /// <summary>
        /// Built once by InitDatabase from the link's GetSource; DataInitialize rebinds its query
        /// parameters on every load. When it is null, DataInitialize binds and reads nothing.
        /// </summary>
        private DataEngine DataSource0tableKaPref;
        /// <summary>
        /// Holds the current record's fields: RowInitialize copies the rates and start period from
        /// it, and the Update calls in Run act on it.
        /// </summary>
        public TableKaPref tableKaPrefLink0 = new TableKaPref();

        public Inne()
        {
            this.RegisterFields();
        }

        public Inne(Wczytaj_prefer_ parentControl)
        {
            this.parent = parentControl;
            this.RegisterFields();
        }
        /// <summary>
        /// Register all the fields of the class.
        /// </summary>
        private void RegisterFields()
        {
            // These nine columns match, one for one, the list given to SetFields in InitDatabase
            // and the Read calls in DataInitialize; a column added in one place needs the other
            // two as well.
            this.reflect = new FieldStack(this, false);
            this.tableKaPrefLink0.RegisterRok(this.reflect);
            this.tableKaPrefLink0.RegisterKRST(this.reflect);
            this.tableKaPrefLink0.RegisterNrInw(this.reflect);
            this.tableKaPrefLink0.RegisterSyDok(this.reflect);
            this.tableKaPrefLink0.RegisterNrDok(this.reflect);
            this.tableKaPrefLink0.RegisterStopaBilPref(this.reflect);
            this.tableKaPrefLink0.RegisterStopaPodPref(this.reflect);
            this.tableKaPrefLink0.RegisterRokPref(this.reflect);
            this.tableKaPrefLink0.RegisterMcPref(this.reflect);
        }
        /// <summary>
        /// Reset all dirty flags for reuse.
        /// </summary>
        private void ResetDirty()
        {
            tableKaPrefLink0.ResetDirty();
        }
        /// <summary>
        /// Provide an instance of this class.
        /// </summary>
        /// <param name="parentControl">Reference to the owner</param>
        /// <returns>A new instance of this class</returns>
        public static Inne Provide(Wczytaj_prefer_ parentControl)
        {
            return new Inne(parentControl);
        }

        /// <summary>
        /// Executed before each set of rows is activated.
        /// </summary>
        private void RowInitialize()
        {
            // Runs after DataInitialize, so the link holds either the first matching record or the
            // zeroed values, and the four values replace the defaults that
            // Wczytaj_prefer_.RowInitialize set just before this task ran. Example: a default rate
            // of 10 and no matching row leave v_StopaBilPref at 0.
            this.parent.parent.v_StopaBilPref.S_Procent = tableKaPrefLink0.StopaBilPref.S_Procent;
            this.parent.parent.v_StopaPodPref.S_Procent = tableKaPrefLink0.StopaPodPref.S_Procent;
            this.parent.parent.v_McPref.Miesiac = tableKaPrefLink0.McPref.Miesiac;
            this.parent.parent.v_RokPref.Rok = tableKaPrefLink0.RokPref.Rok;
        }

        private void InitDatabase()
        {
            tableKaPrefLink0.SetFields("Rok,KRST,NrInw,SyDok,NrDok,StopaBilPref,StopaPodPref,RokPref,McPref");
            tableKaPrefLink0.CreateTable();
            // A row must match all three key columns exactly; the @...Min values are bound in
            // DataInitialize from PAR_Rok_S, PAR_KRST and PAR_NrInw before ReinitSource.
            tableKaPrefLink0.SetWhereFilter(((("(Rok = @RokMin)" 
                            + " AND (KRST = @KRSTMin)")
                            + " AND (NrInw = @NrInwMin)")
                        ));
            // This order decides which row DataInitialize takes when several match, because it
            // reads only row 0.
            tableKaPrefLink0.SetOrder(tableKaPrefLink0.GetKey(1, true));
            this.DataSource0tableKaPref = this.tableKaPrefLink0.GetSource();
        }
        /// <summary>
        /// Implication
        /// </summary>
        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            // (( 0285:022 Inne ))
            // THEN
            {
                int RowNumber = 0;
                this.InitDatabase();

                // RowLoadData returns false once CurrentDataRow is no longer -1, and the first
                // load sets it to 0, so this body runs at most once.
                while (RowLoadData(RowNumber))
                {
                    this.RowInitialize();
                    // The three mode checks are separate ifs rather than else-ifs, so Update is
                    // called once for each of these flags that is set.
                    if (this.executionControl.IsCreateMode)
                    {
                        /// Write all rows.

                        this.tableKaPrefLink0.Update();
                    }
                    if (this.executionControl.IsUpdateMode)
                    {
                        /// Write all rows.

                        this.tableKaPrefLink0.Update();
                    }
                    if (this.executionControl.IsDeleteMode)
                    {
                        /// Write all rows.

                        this.tableKaPrefLink0.Update();
                    }
                    this.executionControl.ApplicationEvents();
                    RowNumber++;
                }
            }
            // END

            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }
        public virtual void Terminate()
        {
        }
        public virtual void CloseForm()
        {
        }
        /// <summary>
        /// Keys are disabled while loading and re-enabled on every return path. flowLoop is always
        /// true, so any CurrentDataRow other than -1 ends the loop without reading.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            bool result;
            bool flowLoop = true;

            if (this.executionControl.CurrentDataRow != -1)
            {
                if (flowLoop)
                {
                    this.executionControl.DisableKeys = false;
                    return false;
                }
            }

            result = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            // DataInitialize in this class always returns true, so this branch is taken;
            // ResetDirty runs after the read so the loaded values start with no dirty flags.
            if (result)
            {
                ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;

            }

            ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }
        /// <summary>
        /// Initializes the data sources for the rows.
        /// </summary>
        /// <param name="RowNumber">Represents the currently active row</param>
        /// <returns></returns>
        private bool DataInitialize(int RowNumber)
        {
            long TableKaPrefRRowNumber;
            bool result = true;

            // The identity is cleared before the lookup; only the found branch loads it again with
            // ReadIdentity.
            this.tableKaPrefLink0.ResetIdentity();
            if (this.DataSource0tableKaPref != null)
            {
                this.DataSource0tableKaPref.AddQuery("RokMin", this.tableKaPrefLink0.PrepareRok(this.parent.parent.PAR_Rok_S.Rok));
                this.DataSource0tableKaPref.AddQuery("RokMax", this.tableKaPrefLink0.PrepareRok(this.parent.parent.PAR_Rok_S.Rok));
                this.DataSource0tableKaPref.AddQuery("KRSTMin", this.tableKaPrefLink0.PrepareKRST(this.parent.parent.PAR_KRST));
                this.DataSource0tableKaPref.AddQuery("KRSTMax", this.tableKaPrefLink0.PrepareKRST(this.parent.parent.PAR_KRST));
                this.DataSource0tableKaPref.AddQuery("NrInwMin", this.tableKaPrefLink0.PrepareNrInw(this.parent.parent.PAR_NrInw.S_Indeks));
                this.DataSource0tableKaPref.AddQuery("NrInwMax", this.tableKaPrefLink0.PrepareNrInw(this.parent.parent.PAR_NrInw.S_Indeks));
                this.DataSource0tableKaPref.ReinitSource();
            }
            TableKaPrefRRowNumber = 0;
            // When GetSource gave null, no parameters are bound and neither branch below runs, so
            // the link keeps its current field values and the method still returns true.
            if (this.DataSource0tableKaPref != null)
            {
            // Only row 0, the first in the key-1 order, is read; further matches are ignored.
            if (this.DataSource0tableKaPref.HasRow(TableKaPrefRRowNumber))
            {
                DataRowView _TableKaPrefR = this.DataSource0tableKaPref.ReadRow(TableKaPrefRRowNumber);
                this.tableKaPrefLink0.ReadIdentity(_TableKaPrefR);
                this.tableKaPrefLink0.ReadRok(_TableKaPrefR);
                this.tableKaPrefLink0.ReadKRST(_TableKaPrefR);
                this.tableKaPrefLink0.ReadNrInw(_TableKaPrefR);
                this.tableKaPrefLink0.ReadSyDok(_TableKaPrefR);
                this.tableKaPrefLink0.ReadNrDok(_TableKaPrefR);
                this.tableKaPrefLink0.ReadStopaBilPref(_TableKaPrefR);
                this.tableKaPrefLink0.ReadStopaPodPref(_TableKaPrefR);
                this.tableKaPrefLink0.ReadRokPref(_TableKaPrefR);
                this.tableKaPrefLink0.ReadMcPref(_TableKaPrefR);
            }
            else
            {
                // No match: every field is reset to 0 or an empty string, so RowInitialize copies
                // zeros and empty strings rather than whatever the link held before.
                this.tableKaPrefLink0.ResetIdentity();
                this.tableKaPrefLink0.Rok.Rok = 0;
                this.tableKaPrefLink0.KRST.KRST = 0;
                this.tableKaPrefLink0.NrInw.S_Indeks = "";
                this.tableKaPrefLink0.SyDok.SY_dokumentu_Z = "";
                this.tableKaPrefLink0.NrDok.NR_dokumentu = 0;
                this.tableKaPrefLink0.StopaBilPref.S_Procent = 0;
                this.tableKaPrefLink0.StopaPodPref.S_Procent = 0;
                this.tableKaPrefLink0.RokPref.Rok = 0;
                this.tableKaPrefLink0.McPref.Miesiac = 0;
            }
            }

            return result;
        }
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
