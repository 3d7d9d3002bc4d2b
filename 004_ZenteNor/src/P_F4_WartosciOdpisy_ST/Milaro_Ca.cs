/*
 * Looks up one preferential record by year, group number and document number, using the
 * P_F4_WartosciOdpisy_ST instance reached through parent.parent. Only when a row is found does it
 * copy the two rates and the start month and year into that program's v_ fields. Wczytaj_prefer_
 * runs this task when PAR_Calkowity and PAR_Przychod are both true. DataInitialize reads the first
 * matching row into tableKaPrefLink1 and sets v_jest to record whether one was found.
 * RowInitialize checks v_jest before copying. Run builds the source once, its loop body runs at
 * most once, and the control is then removed from FormStack.
 */
namespace ZenteNor.P_F4_WartosciOdpisy_ST
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Windows.Forms;
    using KMPRuntime.Attribute;
    using KMPRuntime.Database;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using RalsaDex;

    public class Milaro_Ca // Wczyt_pref_WITH_INW_milaro_ca (P-F4-Wartosci-Odpisy-ST.ksg)
    {
        private const string format_v_jest = "X";

        public ExecutionControl executionControl;
        public FieldStack reflect;
        public bool field_v_jest;
        /// <summary>
        /// Set by the v_jest setter only on a real change, and cleared by ResetDirty after each
        /// load.
        /// </summary>
        public bool isDirty_v_jest;
        [ParentProgram(false, true)]
        public Wczytaj_prefer_ parent;
        private DataEngine DataSource1tableKaPref;
        public TableKaPref tableKaPrefLink1 = new TableKaPref();

        public Milaro_Ca()
        {
            this.RegisterFields();
        }

        public Milaro_Ca(Wczytaj_prefer_ parentControl)
        {
            this.parent = parentControl;
            this.RegisterFields();
        }
        /// <summary>
        /// Register all the fields of the class.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            // Registers v_jest under the name v-jest with four delegates: a getter, a setter
            // through the property (dirty flag and event), a setter that writes field_v_jest
            // directly without either, and a dirty-flag getter.
            this.reflect.Register("v-jest", null, typeof(bool), delegate()
            {
                return this.v_jest;
            }
            ,
            delegate(Object val)
            {
                this.v_jest = (bool)val;
            }
            , delegate(Object val)
            {
                this.field_v_jest = (bool)val;
            }
            , delegate()
            {
                return this.isDirty_v_jest;
            }
            );
            // Seven of the ten columns named in InitDatabase are registered; Rok, KRST and NrInw
            // are neither registered here nor read in DataInitialize.
            this.tableKaPrefLink1.RegisterRokS(this.reflect);
            this.tableKaPrefLink1.RegisterGrNum(this.reflect);
            this.tableKaPrefLink1.RegisterNrDok(this.reflect);
            this.tableKaPrefLink1.RegisterStopaBilPref(this.reflect);
            this.tableKaPrefLink1.RegisterStopaPodPref(this.reflect);
            this.tableKaPrefLink1.RegisterRokPref(this.reflect);
            this.tableKaPrefLink1.RegisterMcPref(this.reflect);
        }
        public virtual string Formatv_jest { get { return "X"; } }
        /// <summary>
        /// The setter does nothing when the value is unchanged; otherwise it stores the value,
        /// marks it dirty and raises eventUpdate_v_jest. So setting false on a new instance, where
        /// the field is already false, leaves isDirty_v_jest false and raises no event.
        /// </summary>
        public virtual bool v_jest { get { return this.field_v_jest; } set { if (this.field_v_jest != value) { this.field_v_jest = value; this.isDirty_v_jest = true; if (this.eventUpdate_v_jest != null) this.eventUpdate_v_jest(this, null); } } }
        /// <summary>
        /// Text form of v_jest in the X format through Language.Str and Language.ValBool; the
        /// setter goes through v_jest, so a change also sets the dirty flag and raises the event.
        /// </summary>
        public virtual string v_jest_String { get { return Language.Str(v_jest, "X"); } set { v_jest = Language.ValBool(value, "X", null, false); } }
        public event EventHandler eventUpdate_v_jest;
        /// <summary>
        /// Reset all dirty flags for reuse.
        /// </summary>
        private void ResetDirty()
        {
            // Called by RowLoadData right after DataInitialize, so setting v_jest during a load
            // never leaves it marked dirty.
            this.isDirty_v_jest = false;
            tableKaPrefLink1.ResetDirty();
        }
        /// <summary>
        /// Provide an instance of this class.
        /// </summary>
        /// <param name="parentControl">Reference to the owner</param>
        /// <returns>A new instance of this class</returns>
        public static Milaro_Ca Provide(Wczytaj_prefer_ parentControl)
        {
            return new Milaro_Ca(parentControl);
        }

        /// <summary>
        /// Executed before each set of rows is activated.
        /// </summary>
        private void RowInitialize()
        {
            // When DataInitialize found no row, v_jest is false and nothing is copied, so the
            // parent keeps the defaults from Wczytaj_prefer_.RowInitialize. Example: with a
            // default rate of 10, a stored rate of 7 gives 7 when a row exists and 10 when none
            // does.
            if (this.v_jest == true)
            {
                this.parent.parent.v_StopaBilPref.S_Procent = tableKaPrefLink1.StopaBilPref.S_Procent;
                this.parent.parent.v_StopaPodPref.S_Procent = tableKaPrefLink1.StopaPodPref.S_Procent;
                this.parent.parent.v_McPref.Miesiac = tableKaPrefLink1.McPref.Miesiac;
                this.parent.parent.v_RokPref.Rok = tableKaPrefLink1.RokPref.Rok;
            }
        }

        private void InitDatabase()
        {
            tableKaPrefLink1.SetFields("RokS,GrNum,NrDok,StopaBilPref,StopaPodPref,RokPref,McPref,Rok,KRST,NrInw");
            tableKaPrefLink1.CreateTable();
            tableKaPrefLink1.SetWhereFilter(((("(RokS = @RokSMin)" 
                            + " AND (GrNum = @GrNumMin)")
                            + " AND (NrDok = @NrDokMin)")
                        ));
            // Key 3 orders the matches, and DataInitialize takes only row 0 of that order.
            tableKaPrefLink1.SetOrder(tableKaPrefLink1.GetKey(3, true));
            this.DataSource1tableKaPref = this.tableKaPrefLink1.GetSource();
        }
        /// <summary>
        /// Implication
        /// </summary>
        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            // (( 0285:011 Milaro_Ca ))
            // THEN
            {
                int RowNumber = 0;
                this.InitDatabase();

                // At most one pass: after the first DataInitialize, CurrentDataRow is 0, and
                // RowLoadData returns false whenever it is not -1.
                while (RowLoadData(RowNumber))
                {
                    this.RowInitialize();
                    // The mode checks are separate ifs, so Update runs once for each of these
                    // flags that is set.
                    if (this.executionControl.IsCreateMode)
                    {
                        /// Write all rows.

                        this.tableKaPrefLink1.Update();
                    }
                    if (this.executionControl.IsUpdateMode)
                    {
                        /// Write all rows.

                        this.tableKaPrefLink1.Update();
                    }
                    if (this.executionControl.IsDeleteMode)
                    {
                        /// Write all rows.

                        this.tableKaPrefLink1.Update();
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
        /// flowLoop is always true, so the check below ends the loop as soon as CurrentDataRow is
        /// not -1; keys are re-enabled on every return path.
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

            this.tableKaPrefLink1.ResetIdentity();
            if (this.DataSource1tableKaPref != null)
            {
                // The key values come from PAR_Rok_S, PAR_GrNum and PAR_NrDok through the link's
                // Prepare methods, and ReinitSource reruns the query with them.
                this.DataSource1tableKaPref.AddQuery("RokSMin", this.tableKaPrefLink1.PrepareRokS(this.parent.parent.PAR_Rok_S.Rok));
                this.DataSource1tableKaPref.AddQuery("RokSMax", this.tableKaPrefLink1.PrepareRokS(this.parent.parent.PAR_Rok_S.Rok));
                this.DataSource1tableKaPref.AddQuery("GrNumMin", this.tableKaPrefLink1.PrepareGrNum(this.parent.parent.PAR_GrNum));
                this.DataSource1tableKaPref.AddQuery("GrNumMax", this.tableKaPrefLink1.PrepareGrNum(this.parent.parent.PAR_GrNum));
                this.DataSource1tableKaPref.AddQuery("NrDokMin", this.tableKaPrefLink1.PrepareNrDok(this.parent.parent.PAR_NrDok.NR_dokumentu));
                this.DataSource1tableKaPref.AddQuery("NrDokMax", this.tableKaPrefLink1.PrepareNrDok(this.parent.parent.PAR_NrDok.NR_dokumentu));
                this.DataSource1tableKaPref.ReinitSource();
            }
            TableKaPrefRRowNumber = 0;
            // With a null source nothing is read and v_jest keeps its value, which on a new
            // instance is false, so RowInitialize copies nothing.
            if (this.DataSource1tableKaPref != null)
            {
            if (this.DataSource1tableKaPref.HasRow(TableKaPrefRRowNumber))
            {
                DataRowView _TableKaPrefR = this.DataSource1tableKaPref.ReadRow(TableKaPrefRRowNumber);
                this.tableKaPrefLink1.ReadIdentity(_TableKaPrefR);
                this.tableKaPrefLink1.ReadRokS(_TableKaPrefR);
                this.tableKaPrefLink1.ReadGrNum(_TableKaPrefR);
                this.tableKaPrefLink1.ReadNrDok(_TableKaPrefR);
                this.tableKaPrefLink1.ReadStopaBilPref(_TableKaPrefR);
                this.tableKaPrefLink1.ReadStopaPodPref(_TableKaPrefR);
                this.tableKaPrefLink1.ReadRokPref(_TableKaPrefR);
                this.tableKaPrefLink1.ReadMcPref(_TableKaPrefR);
                // Set only after all the reads, so v_jest being true means the link holds the
                // stored record.
                this.v_jest = true;
            }
            else
            {
                // No match: the fields are cleared and v_jest becomes false, which makes
                // RowInitialize skip the copy, so these zeros never reach the parent.
                this.tableKaPrefLink1.ResetIdentity();
                this.tableKaPrefLink1.RokS.Rok = 0;
                this.tableKaPrefLink1.GrNum.SY_dokumentu_Z = "";
                this.tableKaPrefLink1.NrDok.NR_dokumentu = 0;
                this.tableKaPrefLink1.StopaBilPref.S_Procent = 0;
                this.tableKaPrefLink1.StopaPodPref.S_Procent = 0;
                this.tableKaPrefLink1.RokPref.Rok = 0;
                this.tableKaPrefLink1.McPref.Miesiac = 0;
                this.v_jest = false;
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
