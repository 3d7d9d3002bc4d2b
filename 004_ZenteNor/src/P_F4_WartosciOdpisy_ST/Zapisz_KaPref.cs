/*
 * Writes the preferential values held in P_F4_WartosciOdpisy_ST into the record keyed by year,
 * group number and document number. DataInitialize reads the first matching record, with all its
 * columns, into tableKaPrefLink0. When none matches, it fills in the key from the parent's
 * parameters and sets every other column to zero, false or empty. RowInitialize then overwrites
 * the two rates and the start month and year with the parent's v_ values, and Run calls Write on
 * the link once for each mode flag that is set. The loop body runs at most once, and Run removes
 * from FormStack the control it pushed at the start.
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

    public class Zapisz_KaPref // Zapis_WFied_pref_WITH_INW__Zapisz_KaPref (P-F4-Wartosci-Odpisy-ST.ksg)
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public P_F4_WartosciOdpisy_ST parent;
        /// <summary>
        /// Built once by InitDatabase; DataInitialize rebinds its parameters and reinitialises it
        /// on each load. When it is null, DataInitialize reads nothing.
        /// </summary>
        private DataEngine DataSource0tableKaPref;
        /// <summary>
        /// Write in Run is called on this link, so its contents after DataInitialize and
        /// RowInitialize are what Write receives.
        /// </summary>
        public TableKaPref tableKaPrefLink0 = new TableKaPref();

        public Zapisz_KaPref()
        {
            this.RegisterFields();
        }

        public Zapisz_KaPref(P_F4_WartosciOdpisy_ST parentControl)
        {
            this.parent = parentControl;
            this.RegisterFields();
        }
        /// <summary>
        /// Register all the fields of the class.
        /// </summary>
        private void RegisterFields()
        {
            // All 25 columns named in SetFields are registered here in the same order.
            // DataInitialize reads the same 25 and its not-found branch sets the same 25, so a
            // column added in one of these four places needs the other three as well.
            this.reflect = new FieldStack(this, false);
            this.tableKaPrefLink0.RegisterRokS(this.reflect);
            this.tableKaPrefLink0.RegisterGrNum(this.reflect);
            this.tableKaPrefLink0.RegisterNrDok(this.reflect);
            this.tableKaPrefLink0.RegisterStopaBilPref(this.reflect);
            this.tableKaPrefLink0.RegisterStopaPodPref(this.reflect);
            this.tableKaPrefLink0.RegisterRokPref(this.reflect);
            this.tableKaPrefLink0.RegisterMcPref(this.reflect);
            this.tableKaPrefLink0.RegisterRok(this.reflect);
            this.tableKaPrefLink0.RegisterKRST(this.reflect);
            this.tableKaPrefLink0.RegisterNrInw(this.reflect);
            this.tableKaPrefLink0.RegisterOdpisBilPref(this.reflect);
            this.tableKaPrefLink0.RegisterOdpisPodPref(this.reflect);
            this.tableKaPrefLink0.RegisterBlokada(this.reflect);
            this.tableKaPrefLink0.RegisterSyDok(this.reflect);
            this.tableKaPrefLink0.RegisterLog1(this.reflect);
            this.tableKaPrefLink0.RegisterLog2(this.reflect);
            this.tableKaPrefLink0.RegisterLog3(this.reflect);
            this.tableKaPrefLink0.RegisterNum1(this.reflect);
            this.tableKaPrefLink0.RegisterNum2(this.reflect);
            this.tableKaPrefLink0.RegisterNum3(this.reflect);
            this.tableKaPrefLink0.RegisterOpis1(this.reflect);
            this.tableKaPrefLink0.RegisterRokDok(this.reflect);
            this.tableKaPrefLink0.RegisterMiesDok(this.reflect);
            this.tableKaPrefLink0.RegisterStopaBil2(this.reflect);
            this.tableKaPrefLink0.RegisterStopaPod2(this.reflect);
        }
        /// <summary>
        /// Reset all dirty flags for reuse.
        /// </summary>
        private void ResetDirty()
        {
            // Runs in RowLoadData after DataInitialize and before Run calls RowInitialize, so the
            // dirty flags are cleared between the load and the four assignments.
            tableKaPrefLink0.ResetDirty();
        }
        /// <summary>
        /// Provide an instance of this class.
        /// </summary>
        /// <param name="parentControl">Reference to the owner</param>
        /// <returns>A new instance of this class</returns>
        public static Zapisz_KaPref Provide(P_F4_WartosciOdpisy_ST parentControl)
        {
            return new Zapisz_KaPref(parentControl);
        }

        /// <summary>
        /// Executed before each set of rows is activated.
        /// </summary>
        private void RowInitialize()
        {
            // The four preferential values always come from the parent and replace whatever the
            // stored record held, while the other 21 columns keep what DataInitialize put there.
            // Example: stored StopaBilPref 10 and parent v_StopaBilPref 15 leave 15 in the link
            // before Write.
            this.tableKaPrefLink0.StopaBilPref.S_Procent = this.parent.v_StopaBilPref.S_Procent;
            this.tableKaPrefLink0.StopaPodPref.S_Procent = this.parent.v_StopaPodPref.S_Procent;
            this.tableKaPrefLink0.McPref.Miesiac = this.parent.v_McPref.Miesiac;
            this.tableKaPrefLink0.RokPref.Rok = this.parent.v_RokPref.Rok;

        }

        private void InitDatabase()
        {
            tableKaPrefLink0.SetFields("RokS,GrNum,NrDok,StopaBilPref,StopaPodPref,RokPref,McPref,Rok,KRST,NrInw,OdpisBilPref,OdpisPodPref,Blokada,SyDok,Log1,Log2,Log3,Num1,Num2,Num3,Opis1,RokDok,MiesDok,StopaBil2,StopaPod2");
            tableKaPrefLink0.CreateTable();
            // The filter uses only the @...Min parameters, the same key that Milaro_Ca reads with.
            tableKaPrefLink0.SetWhereFilter(((("(RokS = @RokSMin)" 
                            + " AND (GrNum = @GrNumMin)")
                            + " AND (NrDok = @NrDokMin)")
                        ));
            // Key 3 orders the matches, and DataInitialize takes only row 0, so with several
            // matches only the first in this order is loaded.
            tableKaPrefLink0.SetOrder(tableKaPrefLink0.GetKey(3, true));
            this.DataSource0tableKaPref = this.tableKaPrefLink0.GetSource();
        }
        /// <summary>
        /// Implication
        /// </summary>
        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            // (( 0285:008 Zapisz-KaPref ))
            // THEN
            {
                int RowNumber = 0;
                this.InitDatabase();

                // At most one pass: the first DataInitialize sets CurrentDataRow to 0, and
                // RowLoadData returns false whenever it is not -1.
                while (RowLoadData(RowNumber))
                {
                    this.RowInitialize();
                    // This task calls Write rather than Update and also writes in select mode. The
                    // four checks are separate ifs, so Write runs once for each mode flag that is
                    // set.
                    if (this.executionControl.IsCreateMode)
                    {
                        /// Write all rows.

                        this.tableKaPrefLink0.Write();
                    }
                    if (this.executionControl.IsUpdateMode)
                    {
                        /// Write all rows.

                        this.tableKaPrefLink0.Write();
                    }
                    if (this.executionControl.IsSelectMode)
                    {
                        /// Write all rows.

                        this.tableKaPrefLink0.Write();
                    }
                    if (this.executionControl.IsDeleteMode)
                    {
                        /// Write all rows.

                        this.tableKaPrefLink0.Write();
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

            // The identity is cleared first; the found branch loads it again with ReadIdentity and
            // the not-found branch leaves it cleared, so the link reaches Write with the stored
            // record's identity or with none.
            this.tableKaPrefLink0.ResetIdentity();
            if (this.DataSource0tableKaPref != null)
            {
                // The lookup uses the same parent parameters that the not-found branch copies into
                // RokS, GrNum and NrDok, so a new record carries the key it was looked up by.
                this.DataSource0tableKaPref.AddQuery("RokSMin", this.tableKaPrefLink0.PrepareRokS(this.parent.PAR_Rok_S.Rok));
                this.DataSource0tableKaPref.AddQuery("RokSMax", this.tableKaPrefLink0.PrepareRokS(this.parent.PAR_Rok_S.Rok));
                this.DataSource0tableKaPref.AddQuery("GrNumMin", this.tableKaPrefLink0.PrepareGrNum(this.parent.PAR_GrNum));
                this.DataSource0tableKaPref.AddQuery("GrNumMax", this.tableKaPrefLink0.PrepareGrNum(this.parent.PAR_GrNum));
                this.DataSource0tableKaPref.AddQuery("NrDokMin", this.tableKaPrefLink0.PrepareNrDok(this.parent.PAR_NrDok.NR_dokumentu));
                this.DataSource0tableKaPref.AddQuery("NrDokMax", this.tableKaPrefLink0.PrepareNrDok(this.parent.PAR_NrDok.NR_dokumentu));
                this.DataSource0tableKaPref.ReinitSource();
            }
            TableKaPrefRRowNumber = 0;
            // With a null source nothing is read or reset here, so the link keeps its field values
            // apart from the cleared identity, and the method still returns true.
            if (this.DataSource0tableKaPref != null)
            {
            // Only row 0 is read, but with every registered column, so the columns RowInitialize
            // leaves alone hold their stored values in the link.
            if (this.DataSource0tableKaPref.HasRow(TableKaPrefRRowNumber))
            {
                DataRowView _TableKaPrefR = this.DataSource0tableKaPref.ReadRow(TableKaPrefRRowNumber);
                this.tableKaPrefLink0.ReadIdentity(_TableKaPrefR);
                this.tableKaPrefLink0.ReadRokS(_TableKaPrefR);
                this.tableKaPrefLink0.ReadGrNum(_TableKaPrefR);
                this.tableKaPrefLink0.ReadNrDok(_TableKaPrefR);
                this.tableKaPrefLink0.ReadStopaBilPref(_TableKaPrefR);
                this.tableKaPrefLink0.ReadStopaPodPref(_TableKaPrefR);
                this.tableKaPrefLink0.ReadRokPref(_TableKaPrefR);
                this.tableKaPrefLink0.ReadMcPref(_TableKaPrefR);
                this.tableKaPrefLink0.ReadRok(_TableKaPrefR);
                this.tableKaPrefLink0.ReadKRST(_TableKaPrefR);
                this.tableKaPrefLink0.ReadNrInw(_TableKaPrefR);
                this.tableKaPrefLink0.ReadOdpisBilPref(_TableKaPrefR);
                this.tableKaPrefLink0.ReadOdpisPodPref(_TableKaPrefR);
                this.tableKaPrefLink0.ReadBlokada(_TableKaPrefR);
                this.tableKaPrefLink0.ReadSyDok(_TableKaPrefR);
                this.tableKaPrefLink0.ReadLog1(_TableKaPrefR);
                this.tableKaPrefLink0.ReadLog2(_TableKaPrefR);
                this.tableKaPrefLink0.ReadLog3(_TableKaPrefR);
                this.tableKaPrefLink0.ReadNum1(_TableKaPrefR);
                this.tableKaPrefLink0.ReadNum2(_TableKaPrefR);
                this.tableKaPrefLink0.ReadNum3(_TableKaPrefR);
                this.tableKaPrefLink0.ReadOpis1(_TableKaPrefR);
                this.tableKaPrefLink0.ReadRokDok(_TableKaPrefR);
                this.tableKaPrefLink0.ReadMiesDok(_TableKaPrefR);
                this.tableKaPrefLink0.ReadStopaBil2(_TableKaPrefR);
                this.tableKaPrefLink0.ReadStopaPod2(_TableKaPrefR);
            }
            else
            {
                // No match: the three key columns take the lookup parameters and the other 22 are
                // set to 0, false or an empty string. Four of those are then replaced in
                // RowInitialize.
                this.tableKaPrefLink0.ResetIdentity();
                this.tableKaPrefLink0.RokS.Rok = this.parent.PAR_Rok_S.Rok;
                this.tableKaPrefLink0.GrNum.SY_dokumentu_Z = this.parent.PAR_GrNum;
                this.tableKaPrefLink0.NrDok.NR_dokumentu = this.parent.PAR_NrDok.NR_dokumentu;
                this.tableKaPrefLink0.StopaBilPref.S_Procent = 0;
                this.tableKaPrefLink0.StopaPodPref.S_Procent = 0;
                this.tableKaPrefLink0.RokPref.Rok = 0;
                this.tableKaPrefLink0.McPref.Miesiac = 0;
                this.tableKaPrefLink0.Rok.Rok = 0;
                this.tableKaPrefLink0.KRST.KRST = 0;
                this.tableKaPrefLink0.NrInw.S_Indeks = "";
                this.tableKaPrefLink0.OdpisBilPref.S_Kwota = 0;
                this.tableKaPrefLink0.OdpisPodPref.S_Kwota = 0;
                this.tableKaPrefLink0.Blokada.Tak_Nie_P = false;
                this.tableKaPrefLink0.SyDok.SY_dokumentu_Z = "";
                this.tableKaPrefLink0.Log1 = false;
                this.tableKaPrefLink0.Log2 = false;
                this.tableKaPrefLink0.Log3 = false;
                this.tableKaPrefLink0.Num1 = 0;
                this.tableKaPrefLink0.Num2 = 0;
                this.tableKaPrefLink0.Num3 = 0;
                this.tableKaPrefLink0.Opis1 = "";
                this.tableKaPrefLink0.RokDok.Rok = 0;
                this.tableKaPrefLink0.MiesDok.Miesiac = 0;
                this.tableKaPrefLink0.StopaBil2.S_Procent = 0;
                this.tableKaPrefLink0.StopaPod2.S_Procent = 0;
            }
            }
            // Always true, so RowLoadData returns true on the first call that reaches
            // DataInitialize.
            return result;
        }
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
