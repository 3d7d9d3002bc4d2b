/*
 * Reads the TableAMParAmor record for the period derived from the parent's v_Rok_S.Rok and copies
 * its ROK and MIES columns into the parent's PAR_Rok.Rok and PAR_Mc.Miesiac, the year and month
 * Czy_1st_mc compares Data_BO against. Run pushes an ExecutionControl onto FormStack, sets up the
 * filtered query in InitDatabase and then loops on RowLoadData, whose check lets the body run at
 * most once. When Esc was the last key, an IiTN_decyzja prompt is opened and its answer replaces
 * the parent's v_esc; Terminate, CloseForm and ProcessKeys forward to that prompt only after it
 * has been created.
 */
namespace ZenteNor.P_Naliczenia
{
    using System.Xml.Schema;
    using KMPRuntime.Attribute;
    using KMPRuntime.Lang;
    using KMPRuntime.Database;
    using System.Data;
    using KMPRuntime.Flow;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using RalsaDex;

    public class parametry
    {
        /// <summary>
        /// Only Run assigns this, and RowLoadData reads and writes it, so Run must come first.
        /// </summary>
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public P_Naliczenia parent;
        /// <summary>
        /// Stays null until InitDatabase runs; DataInitialize checks it before every query and
        /// read.
        /// </summary>
        private DataEngine DataSource0tableAMParAmor;
        public TableAMParAmor tableAMParAmorLink0 = new TableAMParAmor();
        public AllPrograms.IiTN_decyzja ProgiTN_decyzja;

        /// <summary>
        /// This constructor never sets parent, which RowInitialize, RowFinalize and DataInitialize
        /// all dereference.
        /// </summary>
        public parametry()
        {
            this.RegisterFields();
        }

        public parametry(P_Naliczenia parentControl)
        {
            this.parent = parentControl;
			this.RegisterFields();
        }

        /// <summary>
        /// Registers exactly the three columns named in InitDatabase's SetFields list.
        /// </summary>
        private void RegisterFields()
        {
            this.reflect = new FieldStack(this, false);
            this.tableAMParAmorLink0.RegisterOkres_obrot(this.reflect);
            this.tableAMParAmorLink0.RegisterROK(this.reflect);
            this.tableAMParAmorLink0.RegisterMIES(this.reflect);
        }

        private void ResetDirty()
        {
            this.tableAMParAmorLink0.ResetDirty();
        }

        public static parametry Provide(P_Naliczenia parentControl)
        {
            return new parametry(parentControl);
        }

        private void RowInitialize()
        {
            // When DataInitialize found no row it zeroed ROK and MIES, so the parent's year and
            // month become 0 here.
            this.parent.PAR_Rok.Rok = (int)this.tableAMParAmorLink0.ROK;
            this.parent.PAR_Mc.Miesiac = (int)this.tableAMParAmorLink0.MIES;
        }

        private void RowFinalize()
        {
            // The prompt instance is stored in ProgiTN_decyzja; before any Esc it stays null and
            // the forwarding methods do nothing.
            if (Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
            {
                this.ProgiTN_decyzja = ClassRepository.Repository.Provide<AllPrograms.IiTN_decyzja>(this);
                // Passing v_esc in and reading Odpowiedz back means the parent's flag holds the
                // user's latest answer.
                this.ProgiTN_decyzja.Run("Przerwać naliczenia?", this.parent.v_esc);
                this.parent.v_esc = this.ProgiTN_decyzja.Odpowiedz;
            }
        }

        private void InitDatabase()
        {
            this.tableAMParAmorLink0.SetFields("[Okres_obrot.],ROK,MIES");
            this.tableAMParAmorLink0.CreateTable();
            // The parameter named here is set from v_Rok_S.Rok in DataInitialize on each load.
            this.tableAMParAmorLink0.SetWhereFilter("([Okres_obrot.] = @Okres_obrotMin)");
            this.tableAMParAmorLink0.SetOrder(this.tableAMParAmorLink0.GetKey(1, true));
            this.DataSource0tableAMParAmor = this.tableAMParAmorLink0.GetSource();
        }

        public virtual void Run()
        {
            this.executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(this.executionControl);
            this.InitDatabase();
            // The loop condition both loads the row and decides whether to continue; from the
            // second call RowLoadData returns false.
            for (int indexcounter = 0; this.RowLoadData(indexcounter); indexcounter++)
            {
                this.RowInitialize();
                this.RowFinalize();
                // Each mode check calls the same Update, so more than one active mode means more
                // than one write of the row.
                if (this.executionControl.IsCreateMode)
                {
                    this.tableAMParAmorLink0.Update();
                }

                if (this.executionControl.IsUpdateMode)
                {
                    this.tableAMParAmorLink0.Update();
                }

                if (this.executionControl.IsDeleteMode)
                {
                    this.tableAMParAmorLink0.Update();
                }
                
                this.executionControl.ApplicationEvents();
            }
            // The prompt is terminated before this control leaves FormStack.
            this.Terminate();
            FormStack.Stack.Remove(this.executionControl);
        }

        public virtual void Terminate()
        {
            if (this.ProgiTN_decyzja != null)
            {
                this.ProgiTN_decyzja.Terminate();
			}

        }

        public virtual void CloseForm()
        {
            if (this.ProgiTN_decyzja != null)
            {
                this.ProgiTN_decyzja.CloseForm();
			}

        }

        public virtual bool RowLoadData(int RowNumber)
        {
            this.executionControl.DisableKeys = true;
            bool retvalue, condv10 = true;
            // Because condv10 never changes from true, any stored row number, including 0 from the
            // first pass, ends the loop; DisableKeys is reset to false before each return.
            if (this.executionControl.CurrentDataRow != -1)
            {
                if (condv10)
				{
					this.executionControl.DisableKeys = false;
                    return false;
				}
            }

            // RowNumber is recorded after the read; DataInitialize never fails, so this call
            // returns true once it gets here.
            retvalue = this.DataInitialize(RowNumber);
            this.executionControl.CurrentDataRow = RowNumber;
            if (retvalue)
            {
                this.ResetDirty();
                this.executionControl.DisableKeys = false;
                return true;
            }
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return false;
        }


        /// <summary>
        /// Ignores RowNumber and rereads row 0 after re-running the query.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            this.tableAMParAmorLink0.ResetIdentity();
            if (this.DataSource0tableAMParAmor != null)
            {
                // Both bounds hold one identical value; only the Min one is used by the filter.
                this.DataSource0tableAMParAmor.AddQuery("Okres_obrotMin", this.tableAMParAmorLink0.PrepareOkres_obrot(this.parent.v_Rok_S.Rok));
                this.DataSource0tableAMParAmor.AddQuery("Okres_obrotMax", this.tableAMParAmorLink0.PrepareOkres_obrot(this.parent.v_Rok_S.Rok));
                this.DataSource0tableAMParAmor.ReinitSource();
            }

            if (this.DataSource0tableAMParAmor != null)
            {
                if (this.DataSource0tableAMParAmor.HasRow(0))
                {
                    DataRowView rowData = this.DataSource0tableAMParAmor.ReadRow(0);
                    this.tableAMParAmorLink0.ReadIdentity(rowData);
                    this.tableAMParAmorLink0.ReadOkres_obrot(rowData);
                    this.tableAMParAmorLink0.ReadROK(rowData);
                    this.tableAMParAmorLink0.ReadMIES(rowData);
                }
                else
                {
                    // A missing row leaves Okres_obrot, ROK and MIES all 0, yet the method still
                    // returns true.
                    this.tableAMParAmorLink0.ResetIdentity();
                    this.tableAMParAmorLink0.Okres_obrot = 0;
                    this.tableAMParAmorLink0.ROK = 0;
                    this.tableAMParAmorLink0.MIES = 0;
                }
            }

            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (this.ProgiTN_decyzja != null)
            {
                this.ProgiTN_decyzja.ProcessKeys(sendKeyBack);
			}
            // Always false, even when the prompt handles the key.
            return false;

        }


    }
}
